// Stand-in for DevComponents DotNetBar (outside control suite, not served by any registry): only the members Start Shell 2011 calls, built on WinForms controls.
// This file: the items (BaseItem and its kinds) and the bars that show them. Each item is shown through a WinForms
// ToolStripItem built when its Bar / menu / tab strip / crumb bar is built; property setters update that ToolStripItem.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SubItemsCollection : Collection<BaseItem>
    {
        readonly BaseItem owner; readonly Action changed;
        internal SubItemsCollection(BaseItem owner, Action changed) { this.owner = owner; this.changed = changed; }
        public void AddRange(BaseItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); item.parent = owner; changed?.Invoke(); }
    }

    public class BaseItem : Component
    {
        string text; bool visible = true, enabled = true; Image image;
        internal string tip; internal BaseItem parent; internal ToolStripItem host;
        /// <summary>
        /// A BaseItem's sub-item collection has no change callback, so adding sub-items after the
        /// item is shown rebuilds neither its menu nor its drop-down, unlike DotNetBar; only
        /// Bar.Items rebuilds on change.
        /// </summary>
        public BaseItem() { SubItems = new SubItemsCollection(this, null); }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool BeginGroup { get; set; }
        public bool CanCustomize { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public SubItemsCollection SubItems { get; }
        public string Text { get { return text; } set { text = value; Sync(); } }
        public bool Visible { get { return visible; } set { visible = value; Sync(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Sync(); } }
        public Image Image { get { return image; } set { image = value; Sync(); } }
        /// <summary>The WinForms item currently showing this item (null until shown); its PerformClick raises Click.</summary>
        public ToolStripItem ToolStripItem { get { return host; } }
        public event EventHandler Click, MouseEnter, MouseLeave, MouseHover;
        public event MouseEventHandler MouseMove, MouseDown;

        internal virtual void OnClick() { Click?.Invoke(this, EventArgs.Empty); }
        internal virtual bool Check { get { return false; } }
        internal virtual ToolStripItem CreateHost(bool menu) { return menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton(); }
        internal virtual void Sync()
        {
            if (host == null) return;
            host.Visible = visible; host.Enabled = enabled; host.ToolTipText = tip;
            if (!(host is ToolStripControlHost)) { host.Text = text; host.Image = image; }
            if (host is ToolStripMenuItem m) m.Checked = Check; else if (host is ToolStripButton b) b.Checked = Check;
        }

        internal ToolStripItem Show(bool menu)
        {
            var h = CreateHost(menu);
            bool fresh = h != host;
            host = h; Sync();
            if (!fresh) return h;
            if (h is ToolStripControlHost c)
            {   // the hosted control's own mouse events (not every runtime forwards them to the host)
                c.Control.MouseEnter += (s, e) => MouseEnter?.Invoke(this, e);
                c.Control.MouseLeave += (s, e) => MouseLeave?.Invoke(this, e);
                c.Control.MouseHover += (s, e) => MouseHover?.Invoke(this, e);
                c.Control.MouseMove += (s, e) => MouseMove?.Invoke(this, e);
                c.Control.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
                return h;
            }
            h.Click += (s, e) => { if (!(h is ToolStripSplitButton sb && sb.DropDownButtonPressed)) OnClick(); };
            h.MouseEnter += (s, e) => MouseEnter?.Invoke(this, e);
            h.MouseLeave += (s, e) => MouseLeave?.Invoke(this, e);
            h.MouseHover += (s, e) => MouseHover?.Invoke(this, e);
            h.MouseMove += (s, e) => MouseMove?.Invoke(this, e);
            h.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
            return h;
        }

        // Containers are flattened into their parent; BeginGroup becomes a separator.
        internal static void Fill(ToolStripItemCollection target, IEnumerable<BaseItem> items, bool menu)
        {
            target.Clear();
            foreach (var i in items) Add(target, i, menu);
        }
        static void Add(ToolStripItemCollection target, BaseItem i, bool menu)
        {
            if (i.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
            if (i is ItemContainer) foreach (var s in i.SubItems) Add(target, s, menu);
            else target.Add(i.Show(menu));
        }
    }

    public class ButtonItem : BaseItem
    {
        bool isChecked, fontBold; Color foreColor;
        public bool AutoExpandOnClick { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public bool Checked { get { return isChecked; } set { isChecked = value; Sync(); } }
        public bool FontBold { get { return fontBold; } set { fontBold = value; Sync(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Sync(); } }
        /// <summary>
        /// Icon is only stored and no host ever shows it, while a DotNetBar ButtonItem draws its
        /// Icon.
        /// </summary>
        public Icon Icon { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public ePopupSide PopupSide { get; set; }
        public ePopupType PopupType { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public List<eShortcut> Shortcuts { get; } = new List<eShortcut>();
        internal override bool Check { get { return isChecked; } }

        // In a menu: a menu item (sub-items as its sub-menu). On a bar: a button, or a drop-down button
        // (AutoExpandOnClick) / split button (click = Click, arrow = sub-items) when it has sub-items.
        internal override ToolStripItem CreateHost(bool menu)
        {
            ToolStripItem h;
            if (menu || SubItems.Count == 0) h = base.CreateHost(menu);
            else h = AutoExpandOnClick ? new ToolStripDropDownButton() : (ToolStripItem)new ToolStripSplitButton();
            if (h is ToolStripDropDownItem d) Fill(d.DropDownItems, SubItems, true);
            h.DisplayStyle = !menu && ButtonStyle == 0 && Image != null && !(this is CrumbBarItem) ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
            h.Alignment = ItemAlignment == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            return h;
        }
        internal override void Sync()
        {
            base.Sync();
            if (host == null) return;
            if (!foreColor.IsEmpty) host.ForeColor = foreColor;
            if (fontBold != host.Font.Bold) host.Font = new Font(host.Font, fontBold ? FontStyle.Bold : FontStyle.Regular);
        }
    }

    public class Office2007StartButton : ButtonItem
    {
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public bool ShowSubItems { get; set; }
    }

    public class CheckBoxItem : BaseItem
    {
        bool isChecked;
        public bool AutoCollapseOnClick { get; set; }
        public bool Checked { get { return isChecked; } set { isChecked = value; Sync(); } }
        internal override bool Check { get { return isChecked; } }
        internal override void OnClick() { Checked = !Checked; base.OnClick(); }
    }

    public class LabelItem : BaseItem
    {
        Font font;
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public Font Font { get { return font; } set { font = value; Sync(); } }
        public int PaddingBottom { get; set; }
        public int PaddingTop { get; set; }
        public bool Stretch { get; set; }
        internal override ToolStripItem CreateHost(bool menu) { return new ToolStripLabel(); }
        internal override void Sync() { base.Sync(); if (host != null && font != null) host.Font = font; }
    }

    public class ComboBoxItem : BaseItem
    {
        readonly ToolStripComboBox box = new ToolStripComboBox();
        public ComboBoxItem() { box.TextChanged += (s, e) => TextChanged?.Invoke(this, e); }
        public int ComboWidth { get { return box.Width; } set { box.Width = value; } }
        public int DropDownHeight { get { return box.DropDownHeight; } set { box.DropDownHeight = value; } }
        public ComboBoxStyle DropDownStyle { get { return box.DropDownStyle; } set { box.DropDownStyle = value; } }
        public int ItemHeight { get { return box.ComboBox.ItemHeight; } set { box.ComboBox.ItemHeight = value; } }
        public ComboBox.ObjectCollection Items { get { return box.Items; } }
        public string ControlText { get { return box.Text; } }
        /// <summary>
        /// WatermarkText is only stored and never drawn in the box, unlike DotNetBar, which shows
        /// it while the box is empty.
        /// </summary>
        public string WatermarkText { get; set; }
        public event EventHandler TextChanged;
        internal override ToolStripItem CreateHost(bool menu) { return box; }
    }

    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// HorizontalItemAlignment, ItemSpacing, LayoutOrientation, MinimumSize and
        /// VerticalItemAlignment are only stored. Fill puts a container's sub-items straight into
        /// the parent strip, so none of these settings arranges anything, as they would in
        /// DotNetBar.
        /// </summary>
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }
        public eOrientation LayoutOrientation { get; set; }
        public Size MinimumSize { get; set; }
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }
    }

    public class GalleryContainer : ItemContainer
    {
        public bool EnableGalleryPopup { get; set; }
        public bool MultiLine { get; set; }
        public bool PopupUsesStandardScrollbars { get; set; }
    }

    public class ControlContainerItem : BaseItem
    {
        public bool AllowItemResize { get; set; }
        public Control Control { get; set; }
        internal override ToolStripItem CreateHost(bool menu)
        {
            return host is ToolStripControlHost c && c.Control == Control ? c : new ToolStripControlHost(Control);
        }
    }

    public class SuperTooltipInfo
    {
        internal readonly string text;
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
        { text = string.IsNullOrEmpty(headerText) ? bodyText : headerText + "\n" + bodyText; }
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color,
            bool customSize, bool showFooterSeparator, Size customSizeValue) : this(headerText, footerText, bodyText, bodyImage, footerImage, color) { }
    }

    // Shown as a plain tooltip.
    public class SuperTooltip : Component
    {
        readonly ToolTip tip = new ToolTip();
        public void SetSuperTooltip(object target, SuperTooltipInfo info)
        {
            if (target is Control c) tip.SetToolTip(c, info?.text);
            else if (target is BaseItem i) { i.tip = info?.text; i.Sync(); }
        }
    }

    // Renderer settings: stored, not drawn.
    public class ElementStyle
    {
        public string Class { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eColorSchemePart TextShadowColorSchemePart { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    // A bar: a ToolStrip filled with its items (built at EndInit and when Items change outside BeginInit/EndInit).
    public class Bar : Control, ISupportInitialize
    {
        internal readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        bool init;
        public Bar() { Items = new SubItemsCollection(null, Rebuild); Controls.Add(strip); }
        public SubItemsCollection Items { get; }
        public bool AntiAlias { get; set; }
        public eBarType BarType { get; set; }
        public bool CanCustomize { get; set; }
        public bool CanDockLeft { get; set; }
        public bool CanDockRight { get; set; }
        public bool CanDockTab { get; set; }
        public bool CanDockTop { get; set; }
        public bool CanReorderTabs { get; set; }
        public bool CanUndock { get; set; }
        public eTabStripAlignment DockTabAlignment { get; set; }
        public bool FadeEffect { get; set; }
        public int ItemSpacing { get; set; }
        public bool RoundCorners { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public void BeginInit() { init = true; }
        public void EndInit() { init = false; Rebuild(); }
        internal virtual void Rebuild() { if (!init) BaseItem.Fill(strip.Items, Items, false); }
    }

    // Never shown itself; SetContextMenuEx gives a control a ContextMenuStrip built from an item's sub-items.
    public class ContextMenuBar : Bar
    {
        readonly Dictionary<BaseItem, ContextMenuStrip> menus = new Dictionary<BaseItem, ContextMenuStrip>();
        public ContextMenuBar() { Visible = false; }
        public eDockSide DockSide { get; set; }
        internal override void Rebuild() { }
        public void SetContextMenuEx(Control control, BaseItem item)
        {
            // Each item's menu is built once and then reused, so sub-items added or removed
            // afterwards never reach it. In DotNetBar, a popup lists the item's sub-items as they
            // are when it opens.
            if (!menus.TryGetValue(item, out var m))
            {
                menus[item] = m = new ContextMenuStrip { Font = Font };
                BaseItem.Fill(m.Items, item.SubItems, true);
            }
            control.ContextMenuStrip = m;
        }
    }
}
