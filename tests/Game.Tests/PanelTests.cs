/*
 * The battle HUD's panel buttons (Combat.xml's PanelButtons): each bound handler opens its panel and
 * closes it again, and both answers of the equipment grid's message box (085, 089) collapse the grid.
 */
using System;
using System.IO;
using CCore.Support;
using UISystem;
using Xunit;

namespace Game.Tests
{
    [Collection("Stages")]
    public class PanelTests
    {
        /// <summary>
        /// Runs once before any test in the class, so the forms are in place before the first Form
        /// call.
        /// </summary>
        static PanelTests()
        {
            // CallbackTests' form folder (with its plain "battle" form), and the HUD's forms with the mini map's.
            SharedState.UseForms("Combat", "ChrAttribute", "Friend", "quest_information", "Communication", "MiniMapHead", "MiniMapMonster", "MiniMapBuilding", "MiniMapCrystal");
        }

        /// <summary>
        /// The instance name tells apart several loads of one form; the default is used for single
        /// ones.
        /// </summary>
        static WinBase Form(string name, string instance = "")
        {
            return (WinBase)ReflectionManager.Instance.GetUIForm(name, instance);
        }

        /// <summary>
        /// Buttons are clicked on the HUD instance named "panels", the same one the tests read.
        /// </summary>
        static void Click(string button)
        {
            ((Button)Form("Combat", "panels").FindControl(button)).OnClick(null);
        }

        [Fact]
        public void PanelButtonsOpenAndCloseTheirPanels()
        {
            var chr = Form("ChrAttribute", "角色属性界面");
            // The character panel is already a child of the HUD before any click.
            Assert.Same(Form("Combat", "panels"), chr.Parent);
            var battle = Form("battle");
            // Each entry is a button, the panel it toggles and the parent the panel must have once
            // shown; the character panel is a control inside its own form.
            var panels = new[] { ("FriendButton", Form("Friend"), battle), ("QuestButton", Form("quest_information"), battle),
                ("CommunicationButton", Form("Communication"), battle), ("ChrAttributeButton", chr.FindControl(""), chr) };
            foreach (var (button, panel, parent) in panels)
            {
                // The first click shows the panel under its parent, and the second hides it again.
                Click(button);
                Assert.True(panel.IsVisible, button);
                Assert.Same(parent, panel.Parent);
                Click(button);
                Assert.False(panel.IsVisible, button);
            }
        }

        [Fact]
        public void EquipmentMessageBoxAnswersCollapseTheGrid()
        {
            var combat = Form("Combat", "panels");
            var grid = combat.FindControl("equipmentButtonClickGrid");
            // The two buttons are each checked with a different answer of the box.
            foreach (var (button, answer) in new[] { ("EquipmentToggle", "OK"), ("EquipmentButton", "Cancel") })
            {
                // The first click shows the grid; the second raises a VMessageBox inside the HUD
                // instead of hiding it.
                Click(button);
                Assert.Equal(Visibility.Visible, grid.Visibility);
                Click(button);
                var box = combat.FindControl("VMessageBox");
                ((Button)box.FindControl(answer)).OnClick(null);
                // Either answer collapses the grid and removes the box from the HUD.
                Assert.Equal(Visibility.Collapsed, grid.Visibility);
                Assert.Null(box.Parent);
            }
        }
    }
}
