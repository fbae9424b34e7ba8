// Stand-in for the control library's Infragistics.Win.Misc namespace, which no registry serves:
// only the members this program calls, written on plain WinForms controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        // "Right" with "Middle" gives ContentAlignment.MiddleRight.
        public Appearance Appearance
        {
            set { TextAlign = (ContentAlignment)Enum.Parse(typeof(ContentAlignment), value.TextVAlignAsString + value.TextHAlignAsString); }
        }
    }
}
