// Stand-in for the CCWin skin library (not available here): the form and controls the designers
// create, with the properties they set, drawn as plain Windows Forms.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    public enum TitleType { None, Title, EffectTitle }

    /// <summary>A skinned form: the skin properties are kept, the form is a plain Form.</summary>
    public class CCSkinMain : Form
    {
        public bool BackShade { get; set; }
        public bool CanResize { get; set; }
        public TitleType EffectCaption { get; set; }
        public bool ShowDrawIcon { get; set; }
        public Color TitleColor { get; set; }
    }
}

namespace CCWin.SkinClass
{
    public enum ControlState { Normal, Hover, Pressed, Focused }
    public enum RoundStyle { None, All, Left, Right, Top, Bottom }
}

namespace CCWin.SkinControl
{
    using CCWin.SkinClass;

    public enum DrawStyle { None, Img, Draw }

    public class SkinButton : Button
    {
        public SkinButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public DrawStyle DrawType { get; set; }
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
        public bool BarGlass { get; set; }
        public RoundStyle BarRadiusStyle { get; set; }
        public Color Border { get; set; }
        public string FormatString { get; set; }
        public bool Glass { get; set; }
        public Color InnerBorder { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public Color TrackBack { get; set; }
        public Color TrackFore { get; set; }
    }
}
