
/*
 * Groups a name, a value, an index and a UI form reference.
 */
namespace Client.Stage
{
    public struct RecordV
    {
        public string name;
        public string value;
        public int index;
        public UISystem.WinForm form;
    }
}
