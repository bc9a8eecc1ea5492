/*
 * Builds a dock layout of five captioned dock items in three containers, with a theme drop-down
 * docked above it that restyles the layout. Every item and the dock manager share the form's
 * single KStyleManager, so any of the first twelve entries loads one theme stream into that
 * manager and applies it. The last entry instead loads separate Visual Studio streams into the
 * dock manager and into each item collected in MyDockItems. Setting the drop-down's index after
 * its handler is attached makes the first theme load during construction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Draterio.Windows.Forms.v1.Common;
using Draterio.Windows.Forms.v1.DockLib;
using DockLibNet1Sample.Properties;

namespace DockLibNet1Sample
{
    /// <summary>
    /// Dock containers on the left, right and bottom of the form, and a theme choice: the twelve
    /// themes go through a KStyleManager, Visual Studio through the LoadStyle of the manager and
    /// of each dock item.
    /// </summary>
    public class FrmMain : Form
    {
        private DLDockManager MyDockManager;
        private KStyleManager MyStyleManager = new KStyleManager();
        /// <summary>
        /// Holds every captioned item, including the one each container starts with, so the Visual
        /// Studio branch can restyle all of them.
        /// </summary>
        private List<DLDockItem> MyDockItems = new List<DLDockItem>();
        private ComboBox CboTheme = new ComboBox();

        /// <summary>
        /// The order matches the MyThemes array in the handler: indexes 0 to 11 pick a theme stream
        /// there, while the thirteenth name, index 12, has no stream and so selects the Visual
        /// Studio branch.
        /// </summary>
        private static readonly string[] ThemeNames = { "Office 2007 Modern Blue", "Office 2007 Classic Blue",
            "Office 2007 Modern Silver", "Office 2007 Classic Silver", "Office 2007 Modern Black",
            "Office 2007 Classic Black", "Office 2003", "Cool Blue", "Soft XP", "Burning Red", "Ice Blue",
            "Live Green", "Visual Studio" };

        public FrmMain()
        {
            this.Text = "DockLib.NET Sample";
            this.ClientSize = new Size(800, 560);

            MyDockManager = new DLDockManager();
            MyDockManager.Parent = this;
            MyDockManager.StyleManager = MyStyleManager;
            MyDockManager.EndInit();
            AddDockContainer(DockLocations.Left, "Solution Explorer", "Class View");
            AddDockContainer(DockLocations.Right, "Properties");
            AddDockContainer(DockLocations.Bottom, "Output", "Error List");

            CboTheme.Dock = DockStyle.Top;
            CboTheme.DropDownStyle = ComboBoxStyle.DropDownList;
            CboTheme.Items.AddRange(ThemeNames);
            CboTheme.SelectedIndexChanged += new EventHandler(CboTheme_SelectedIndexChanged);
            this.Controls.Add(CboTheme);
            // Set last, after the handler is attached and all five items are in MyDockItems, so
            // the first theme is applied to the finished layout.
            CboTheme.SelectedIndex = 0;
        }

        private void AddDockContainer(DockLocations dockLocation, params string[] captions)
        {
            // A new container already holds a selected item, which takes the first caption; only
            // later captions get new items. With "Output" and "Error List", i = 0 renames the
            // existing item and i = 1 adds a second one. Called with no captions, the existing
            // item keeps its caption and is not collected.
            DLDockContainer MyContainer = MyDockManager.CreateDockContainer(dockLocation);
            DLDockItem MyItem = MyContainer.SelectedItem;
            for (int i = 0; i < captions.Length; i++)
            {
                if (i > 0)
                {
                    MyItem = new DLDockItem();
                    MyDockManager.AddDockItem(MyContainer, MyItem);
                }
                MyItem.CaptionText = captions[i];
                MyItem.StyleManager = MyStyleManager;
                MyDockItems.Add(MyItem);
            }
        }

        private void CboTheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte[][] MyThemes = { Resources.Office2007ModernBlue, Resources.Office2007ClassicBlue,
                Resources.Office2007ModernSilver, Resources.Office2007ClassicSilver, Resources.Office2007ModernBlack,
                Resources.Office2007ClassicBlack, Resources.Office2003, Resources.CoolBlue, Resources.SoftXP,
                Resources.BurningRed, Resources.IceBlue, Resources.LiveGreen };
            // MyThemes has twelve entries, so index 12 ("Visual Studio") fails this test and falls
            // through to the per-component loads below.
            if (CboTheme.SelectedIndex < MyThemes.Length)
            {
                MyStyleManager.LoadStyle(new MemoryStream(MyThemes[CboTheme.SelectedIndex]));
                MyStyleManager.ApplyStyle();
                return;
            }
            // Each load reads a new MemoryStream over the resource bytes.
            MyDockManager.LoadStyle(new MemoryStream(Resources.DLDockManager_VisualStudio));
            foreach (DLDockItem MyItem in MyDockItems)
                MyItem.LoadStyle(new MemoryStream(Resources.DLDockItem_VisualStudio));
        }
    }
}
