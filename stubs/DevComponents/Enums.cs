// Stand-in for DevComponents DotNetBar (outside control suite, not served by any registry): only the members Start Shell 2011 calls, built on WinForms controls.
// This file: the enums and their used values. Style/colour enums are only stored, never drawn.
using System;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    // Values are the System.Windows.Forms.Keys combination, so Office2007Form can compare key presses directly.
    public enum eShortcut
    {
        AltBksp = (int)(Keys.Alt | Keys.Back), AltF4 = (int)(Keys.Alt | Keys.F4), Del = (int)(Keys.Delete), F1 = (int)(Keys.F1), F2 = (int)(Keys.F2),
        CtrlA = (int)(Keys.Control | Keys.A), CtrlD = (int)(Keys.Control | Keys.D), CtrlF = (int)(Keys.Control | Keys.F), CtrlG = (int)(Keys.Control | Keys.G),
        CtrlH = (int)(Keys.Control | Keys.H), CtrlI = (int)(Keys.Control | Keys.I), CtrlL = (int)(Keys.Control | Keys.L), CtrlN = (int)(Keys.Control | Keys.N),
        CtrlO = (int)(Keys.Control | Keys.O), CtrlS = (int)(Keys.Control | Keys.S),
        CtrlShiftC = (int)(Keys.Control | Keys.Shift | Keys.C), CtrlShiftI = (int)(Keys.Control | Keys.Shift | Keys.I), CtrlShiftR = (int)(Keys.Control | Keys.Shift | Keys.R),
        ShiftF1 = (int)(Keys.Shift | Keys.F1), ShiftF2 = (int)(Keys.Shift | Keys.F2), ShiftF3 = (int)(Keys.Shift | Keys.F3), ShiftF4 = (int)(Keys.Shift | Keys.F4),
        ShiftF5 = (int)(Keys.Shift | Keys.F5), ShiftF6 = (int)(Keys.Shift | Keys.F6), ShiftF7 = (int)(Keys.Shift | Keys.F7)
    }
    public enum eBackgroundImagePosition { Center = 1, Tile }
    public enum eBarType { MenuBar = 1, StatusBar }
    [Flags] public enum eBorderSide { Top = 1, Right = 2, Bottom = 4 }
    public enum eBorderType { SingleLine = 1, Etched }
    public enum eButtonColor { Blue = 1, BlueWithBackground, MagentaWithBackground, OrangeWithBackground }
    public enum eButtonStyle { ImageAndText = 1, TextOnlyAlways }
    public enum eColorSchemePart { PanelBackground = 1, PanelBackground2, PanelBorder, PanelText }
    public enum eCornerType { Rounded = 1 }
    public enum eCrumbBarStyle { Office2007 = 1 }
    public enum eDockSide { Document = 1 }
    public enum eDotNetBarStyle { Office2007 = 1, StyleManagerControlled }
    public enum eHorizontalItemsAlignment { Center = 1 }
    public enum eHotTrackingStyle { Image = 1 }
    public enum eItemAlignment { Far = 1 }
    public enum eMenuVisibility { VisibleAlways = 1, VisibleIfRecentlyUsed }
    public enum eOrientation { Vertical = 1 }
    public enum ePopupSide { Bottom = 1 }
    public enum ePopupType { ToolBar = 1 }
    public enum eStyleBorderType { Solid = 1 }
    public enum eStyleTextAlignment { Near = 1, Center }
    public enum eTabLayoutType { FixedWithNavigationBox = 1 }
    public enum eTabStripAlignment { Top = 1, Left }
    public enum eTabStripStyle { Office2007Document = 1 }
    public enum eTooltipColor { System = 1, Gray }
    public enum eVerticalItemsAlignment { Middle = 1 }
}

namespace DevComponents.DotNetBar.Rendering
{
    public enum eOffice2007ColorScheme { Silver = 1, Black, VistaGlass }
    public enum eOffice2010ColorScheme { Silver = 1 }
}
