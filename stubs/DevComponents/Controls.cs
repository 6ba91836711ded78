// Stand-in for DevComponents DotNetBar (outside control suite, not served by any registry): only the members Start Shell 2011 calls, built on WinForms controls.
// This file: the form, tab control, crumb bar and the plain controls (ButtonX, ListViewEx, ...).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
    // A Form that runs ButtonItem.Shortcuts: a key press raises Click of the first enabled ButtonItem
    // (in any Bar on the form, searched depth-first) that lists that key.
    public class Office2007Form : Form
    {
        /// <summary>
        /// DotNetBar's Office2007Form paints its own Office-style caption and border. This stub
        /// keeps the standard Windows frame and adds only the shortcut lookup.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var b = Find(Controls, (eShortcut)keyData);
            if (b == null) return base.ProcessCmdKey(ref msg, keyData);
            b.OnClick();
            return true;
        }
        static ButtonItem Find(Control.ControlCollection controls, eShortcut key)
        {
            foreach (Control c in controls)
            {
                var b = (c is Bar bar ? Find(bar.Items, key) : null) ?? Find(c.Controls, key);
                if (b != null) return b;
            }
            return null;
        }
        static ButtonItem Find(IEnumerable<BaseItem> items, eShortcut key)
        {
            foreach (var i in items)
            {
                var b = i is ButtonItem bi && bi.Enabled && bi.Shortcuts.Contains(key) ? bi : Find(i.SubItems, key);
                if (b != null) return b;
            }
            return null;
        }
    }

    public static class RibbonPredefinedColorSchemes
    {
        /// <summary>
        /// Both methods are empty in this stub, so no colour scheme is ever applied. In DotNetBar
        /// they change the Office colour table that the form's controls are painted with.
        /// </summary>
        public static void ChangeOffice2007ColorTable(Control form, eOffice2007ColorScheme scheme) { }
        public static void ChangeOffice2010ColorTable(Control form, eOffice2010ColorScheme scheme) { }
    }

    public class ButtonX : Button
    {
        /// <summary>
        /// Stored only; the button keeps the standard WinForms look, while DotNetBar's ButtonX
        /// paints itself in the chosen colour table.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
    }

    // ---- Tabs: a header strip of TabItems plus the TabControlPanels; the selected tab's AttachedControl is shown.
    public class TabStrip : ToolStrip
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
    }

    public class TabStripTabChangedEventArgs : EventArgs { }

    public class TabItem : BaseItem
    {
        internal TabControl owner;
        public TabItem(IContainer container) { container.Add(this); }
        public Control AttachedControl { get; set; }
        public string Tooltip { get { return tip; } set { tip = value; Sync(); } }
        internal override bool Check { get { return owner != null && owner.SelectedTab == this; } }
        internal override void OnClick() { if (owner != null) owner.SelectedTab = this; base.OnClick(); }
    }

    public class TabControlPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
        public TabItem TabItem { get; set; }
    }

    public class ItemStyle
    {
        public StyleColor BackColor1 { get; } = new StyleColor();
        public StyleColor BackColor2 { get; } = new StyleColor();
        public StyleColor BorderColor { get; } = new StyleColor();
        public Image BackgroundImage { get; set; }
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
    }

    public class StyleColor
    {
        public Color Color { get; set; }
    }

    public class TabControl : Control, ISupportInitialize
    {
        readonly TabStrip strip = new TabStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        TabItem selected; int index; bool init; eTabStripAlignment alignment;
        public TabControl() { Tabs = new SubItemsCollection(null, TabsChanged); Controls.Add(strip); }
        public SubItemsCollection Tabs { get; }
        /// <summary>
        /// Stored only; tabs here cannot be dragged. DotNetBar lets the user reorder tabs by
        /// dragging when this is set.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public eTabStripAlignment TabAlignment
        {
            get { return alignment; }
            set
            {
                alignment = value;
                strip.Dock = value == eTabStripAlignment.Left ? DockStyle.Left : DockStyle.Top;
                strip.LayoutStyle = value == eTabStripAlignment.Left ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            }
        }
        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;
        public TabItem SelectedTab { get { return selected; } set { if (value != selected) Select(value, true); } }
        public int SelectedTabIndex
        {
            get { return Tabs.IndexOf(selected); }
            set { index = value; if (!init && value >= 0 && value < Tabs.Count) SelectedTab = (TabItem)Tabs[value]; }
        }
        public void BeginInit() { init = true; }
        public void EndInit() { init = false; if (selected == null && index < Tabs.Count) Select((TabItem)Tabs[index], false); }

        void TabsChanged()
        {
            foreach (TabItem t in Tabs) t.owner = this;
            BaseItem.Fill(strip.Items, Tabs, false);
            if (selected == null && !init) Select((TabItem)Tabs[0], false);
        }
        void Select(TabItem tab, bool raise)
        {
            selected = tab;
            var page = tab?.AttachedControl;
            if (page != null && page.Parent != this) Controls.Add(page);
            foreach (Control c in Controls) if (c != strip) c.Visible = c == page;
            page?.BringToFront();
            strip.SendToBack();
            foreach (var t in Tabs) t.Sync();
            if (raise) SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs());
        }
    }

    // ---- Crumb bar: shows the path from the root item to SelectedItem; a crumb with sub-items is a split
    // button whose arrow lists them. Clicking a crumb selects it and raises its Click.
    public delegate void CrumBarSelectionEventHandler(object sender, CrumbBarSelectionEventArgs e);

    public class CrumbBarSelectionEventArgs : EventArgs
    {
        internal CrumbBarSelectionEventArgs(CrumbBarItem item) { NewSelectedItem = item; }
        public CrumbBarItem NewSelectedItem { get; }
    }

    public class CrumbBarItem : ButtonItem
    {
        internal CrumbBar bar;
        CrumbBar Bar { get { return parent is CrumbBarItem p ? p.Bar : bar; } }
        internal override void OnClick() { var b = Bar; if (b != null) b.SelectedItem = this; base.OnClick(); }
    }

    public class CrumbBar : Control
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        CrumbBarItem selected;
        public CrumbBar()
        {
            Items = new SubItemsCollection(null, Rebuild);
            Controls.Add(strip);
            strip.MouseEnter += (s, e) => OnMouseEnter(e);
            strip.MouseLeave += (s, e) => OnMouseLeave(e);
        }
        public SubItemsCollection Items { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eCrumbBarStyle Style { get; set; }
        public event CrumBarSelectionEventHandler SelectedItemChanged;
        public CrumbBarItem SelectedItem
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                selected = value;
                Rebuild();
                SelectedItemChanged?.Invoke(this, new CrumbBarSelectionEventArgs(value));
            }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
        void Rebuild()
        {
            var path = new List<BaseItem>();
            for (var i = selected ?? (Items.Count > 0 ? Items[0] : null); i != null; i = i.parent) path.Insert(0, i);
            foreach (CrumbBarItem i in Items) i.bar = this;
            BaseItem.Fill(strip.Items, path, false);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class ListViewEx : ListView
    {
        /// <summary>
        /// Stored only; the list view keeps its standard border, while DotNetBar's ListViewEx draws
        /// the border set here.
        /// </summary>
        public ElementStyle Border { get; } = new ElementStyle();
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    public class CheckBoxX : CheckBox
    {
        public object CheckValue { get; set; }
    }

    public class ProgressBarX : ProgressBar { }

    // Shows its text with the markup tags (<font ...>) removed; no reflection is drawn.
    public class ReflectionLabel : Label
    {
        public override string Text { get { return base.Text; } set { base.Text = Regex.Replace(value ?? "", "<[^>]*>", ""); } }
    }

    // A group box: its Text is the caption.
    public class GroupPanel : GroupBox
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool IsShadowEnabled { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
    }
}
