/*
 * Supplies the artwork for three colour schemes: blue, silver and black. Each scheme has right,
 * left and middle panel images and a middle image, all read by name from the resources embedded
 * for this class, plus one fixed background colour. Calls share only the resource manager and do
 * not depend on each other.
 */
using System.Drawing;
using System.Resources;

namespace BottomColor
{
    /// <summary>
    /// Оформление панелей для цветовых схем: синей, серебристой и черной.
    /// </summary>
    public class BottomColor
    {
        /// <summary>
        /// Bound to the BottomColor type, so GetObject looks names up in that type's resource set.
        /// A name that is not there gives null, and the Image casts below pass that null through
        /// unchanged.
        /// </summary>
        private ResourceManager res = new ResourceManager(typeof(BottomColor));

        public Image BluePanelRight() { return (Image)res.GetObject("BluePanelRight"); }
        public Image BluePanelLeft() { return (Image)res.GetObject("BluePanelLeft"); }
        public Image BluePanelMiddle() { return (Image)res.GetObject("BluePanelMiddle"); }
        public Image BlueMiddle() { return (Image)res.GetObject("BlueMiddle"); }
        public Color BlueBackColor() { return Color.FromArgb(221, 236, 254); }

        public Image SilverPanelRight() { return (Image)res.GetObject("SilverPanelRight"); }
        public Image SilverPanelLeft() { return (Image)res.GetObject("SilverPanelLeft"); }
        public Image SilverPanelMiddle() { return (Image)res.GetObject("SilverPanelMiddle"); }
        public Image SilverMiddle() { return (Image)res.GetObject("SilverMiddle"); }
        public Color SilverBackColor() { return Color.FromArgb(233, 236, 242); }

        public Image BlackPanelRight() { return (Image)res.GetObject("BlackPanelRight"); }
        public Image BlackPanelLeft() { return (Image)res.GetObject("BlackPanelLeft"); }
        public Image BlackPanelMiddle() { return (Image)res.GetObject("BlackPanelMiddle"); }
        public Image BlackMiddle() { return (Image)res.GetObject("BlackMiddle"); }
        public Color BlackBackColor() { return Color.FromArgb(205, 208, 213); }
    }
}
