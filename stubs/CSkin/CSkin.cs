/*
 * Stand-in for the CSkin skin library (CCWin): only the types and members the program calls.
 * The skinned controls are thin subclasses of the WinForms controls; skin images and colours
 * are kept but not drawn.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    public class Skin_Mac : Form
    {
    }
}

namespace CCWin.SkinClass
{
    public enum RoundStyle { None, All }

    public enum ControlState { Normal, Hover, Pressed }
}

namespace CCWin.SkinControl
{
    public class SkinButton : Button
    {
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
        public CCWin.SkinClass.ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinProgressBar : ProgressBar
    {
        public SkinProgressBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Image Back { get; set; }
        public Image BarBack { get; set; }
        public CCWin.SkinClass.RoundStyle BarRadiusStyle { get; set; }
        public CCWin.SkinClass.RoundStyle RadiusStyle { get; set; }
    }

    public class SkinCheckBox : CheckBox
    {
    }

    public class SkinComboBox : ComboBox
    {
    }

    public class SkinRadioButton : RadioButton
    {
    }
}
