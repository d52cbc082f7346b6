/*
 * Toggles a player information form inside the combat form. The first time the form is filled, it
 * lists each RoleData property of the chief marked with EditorBindName as a line of name and value
 * text. The form is looked up once through the reflection manager, when the class is first used,
 * and is shared by every call.
 */
using System;
using UISystem;
using UISystem.UI;
using System.Reflection;
using CSUtility;

namespace Client.UI
{
    public class PlayerAttribute :UISystem.UIBindAutoUpdate
    {
        public static PlayerAttribute Instance
        {
            get 
            {
                return CCore.Support.ReflectionManager.Instance.GetClassObject<PlayerAttribute>("");
            }
        }

        /// <summary>
        /// A static initializer, so if no form is found the field stays null and ShowPlayerInfo
        /// returns at once.
        /// </summary>
        public static WinForm mPlayerAttUI = CCore.Support.ReflectionManager.Instance.GetUIForm("playerinfo", "") as WinForm;
        public void ShowPlayerInfo(Client.Role.RoleActor chief)
        {
            if (mPlayerAttUI == null)
                return;
            // The first call attaches the form to the combat form and shows it; later calls
            // alternate between showing it and collapsing it.
            if (mPlayerAttUI.Parent == null)
            {
                mPlayerAttUI.Parent = MainUIManager.Instance.CombatWinForm;
                mPlayerAttUI.Show();
            }
            else
            {
                if (mPlayerAttUI.Visibility == Visibility.Collapsed)
                {
                    mPlayerAttUI.Show();
                }
                else
                {
                    mPlayerAttUI.Visibility = Visibility.Collapsed;
                }
            }

            ushort index = 0;
            var pannel = mPlayerAttUI.FindControl("data") as StackPanel;
            var array = pannel.GetAllChildControls(true);
            // Rows are added only while the panel has no children, so the values are a snapshot
            // from the first call and are not refreshed later. A property whose value is null gets
            // no row and uses no GridRow index; e.g. with A null and B set, B gets row 0.
            if (pannel != null && array.Count < 1)
            {
                foreach (var att in chief.RoleData.GetType().GetProperties())
                {
                    object[] objs = att.GetCustomAttributes(typeof(CSUtility.EditorBindName), true);
                    if (objs != null && objs.Length > 0 && objs[0] is CSUtility.EditorBindName)
                    {
                        TextBlock text = new TextBlock();
                        object value = att.GetValue(chief.RoleData);
                        if (value != null)
                        {
                            text.Text = att.Name + ":     " + value.ToString();
                            text.Parent = pannel;
                            text.Height = 25;
                            text.VerticalAlignment = VerticalAlignment.Top;
                            text.HorizontalAlignment = HorizontalAlignment.Left;
                            text.Width_Auto = true;
                            text.GridRow = index;
                            index++;
                        }
                    }
                }
            }
        }
    }
}
