using System.Collections.Generic;
using System.Text;

namespace UISystem.RichText
{
    public class FragmentObj
    {
        public string Type { get; set; } = "";
        public Document Doc { get; set; }
    }

    public class TextObj : FragmentObj
    {
        public int FontSize { get; set; }
        public string Content { get; set; } = "";
    }

    /// <summary>
    /// Makes fragments by type name; "text" is the one kind the game uses.
    /// </summary>
    public class FragmentObjFactoryMgr
    {
        static FragmentObjFactoryMgr smInstance = new FragmentObjFactoryMgr();
        public static FragmentObjFactoryMgr GetInstance()
        {
            return smInstance;
        }

        public FragmentObj CreateFragmentObj(string type, Document doc)
        {
            if (type != "text")
                return null;
            return new TextObj() { Type = type, Doc = doc };
        }
    }

    /// <summary>
    /// The fragments of a rich text box; its text is their text contents in order.
    /// </summary>
    public class Document
    {
        public LinkedList<FragmentObj> FragmentObjs { get; } = new LinkedList<FragmentObj>();

        public string Text
        {
            get
            {
                var sb = new StringBuilder();
                foreach (var frag in FragmentObjs)
                {
                    var text = frag as TextObj;
                    if (text != null)
                        sb.Append(text.Content);
                }
                return sb.ToString();
            }
        }

        public void Update()
        {
        }

        /// <summary>
        /// Appends to the last text fragment, or to a new one.
        /// </summary>
        public void InsertString(string str)
        {
            var last = FragmentObjs.Last != null ? FragmentObjs.Last.Value as TextObj : null;
            if (last == null)
            {
                last = new TextObj() { Type = "text", Doc = this };
                FragmentObjs.AddLast(last);
            }
            last.Content += str;
        }

        /// <summary>
        /// Deletes count characters from the end, across fragments.
        /// </summary>
        public void DeleteBack(int count)
        {
            for (var node = FragmentObjs.Last; node != null && count > 0; node = node.Previous)
            {
                var text = node.Value as TextObj;
                if (text == null)
                    continue;
                int n = System.Math.Min(count, text.Content.Length);
                text.Content = text.Content.Substring(0, text.Content.Length - n);
                count -= n;
            }
        }
    }
}
