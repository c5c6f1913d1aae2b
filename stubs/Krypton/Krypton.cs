// 替身：代替第三方控件库 ComponentFactory.Krypton.Toolkit（Krypton Toolkit）。
// 各 Krypton 控件继承对应的 WinForms 控件；经调色板/Values 设置的颜色、字体、文字显示在控件上。
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    #region 枚举
    public enum PaletteMode
    {
        ProfessionalOffice2003,
        Office2007Blue,
        Office2007Silver,
        Office2007Black
    }

    public enum PaletteTextHint
    {
        Inherit,
        None,
        AntiAlias,
        SystemDefault
    }

    [Flags]
    public enum PaletteDrawBorders
    {
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8,
        All = 15
    }
    #endregion

    #region 调色板与 Values
    public class PaletteContentText
    {
        private readonly Action _changed;
        private Color _color1;
        private Font _font;

        internal PaletteContentText(Action changed)
        {
            _changed = changed;
        }

        public Color Color1
        {
            get { return _color1; }
            set { _color1 = value; _changed(); }
        }

        /// <summary>
        /// Color2 is only stored in this stub and nothing is drawn with it, unlike Krypton, where
        /// it is the second colour used by gradient colour styles.
        /// </summary>
        public Color Color2 { get; set; }

        public Font Font
        {
            get { return _font; }
            set { _font = value; _changed(); }
        }

        /// <summary>
        /// Hint is only stored here, while Krypton uses it to choose the rendering hint that text
        /// is drawn with.
        /// </summary>
        public PaletteTextHint Hint { get; set; }
    }

    public class PaletteContent
    {
        internal PaletteContent(Action changed)
        {
            ShortText = new PaletteContentText(changed);
        }

        /// <summary>
        /// Padding is only stored in this stub and does not move the content, unlike Krypton, where
        /// it pads the content inside the control.
        /// </summary>
        public Padding Padding { get; set; }

        public PaletteContentText ShortText { get; private set; }

        // 把字体、文字颜色显示到控件上
        internal void ShowOn(Control c)
        {
            if (ShortText.Font != null)
            {
                c.Font = ShortText.Font;
            }
            if (!ShortText.Color1.IsEmpty)
            {
                c.ForeColor = ShortText.Color1;
            }
        }
    }

    public class PaletteBack
    {
        private readonly Action _changed;
        private Color _color1;

        internal PaletteBack(Action changed)
        {
            _changed = changed;
        }

        public Color Color1
        {
            get { return _color1; }
            set { _color1 = value; _changed(); }
        }

        public Color Color2 { get; set; }
    }

    public class PaletteBorder
    {
        private readonly Action _changed;
        private Color _color1;

        internal PaletteBorder(Action changed)
        {
            _changed = changed;
        }

        public Color Color1
        {
            get { return _color1; }
            set { _color1 = value; _changed(); }
        }

        public Color Color2 { get; set; }

        /// <summary>
        /// DrawBorders and Rounding are only stored here; Krypton draws a border on just the chosen
        /// edges and rounds the corners by Rounding pixels.
        /// </summary>
        public PaletteDrawBorders DrawBorders { get; set; }

        public int Rounding { get; set; }
    }

    public class PaletteTriple
    {
        internal PaletteTriple(Action changed)
        {
            Back = new PaletteBack(changed);
            Border = new PaletteBorder(changed);
            Content = new PaletteContent(changed);
        }

        public PaletteBack Back { get; private set; }

        public PaletteBorder Border { get; private set; }

        public PaletteContent Content { get; private set; }
    }

    public class PaletteTripleRedirect
    {
        internal PaletteTripleRedirect(Action changed)
        {
            Back = new PaletteBack(changed);
        }

        public PaletteBack Back { get; private set; }
    }

    public class PaletteInputControlContentStates
    {
        private readonly Action _changed;
        private Color _color1;

        internal PaletteInputControlContentStates(Action changed)
        {
            _changed = changed;
        }

        public Color Color1
        {
            get { return _color1; }
            set { _color1 = value; _changed(); }
        }
    }

    public class PaletteInputControlTripleStates
    {
        internal PaletteInputControlTripleStates(Action changed)
        {
            Content = new PaletteInputControlContentStates(changed);
        }

        public PaletteInputControlContentStates Content { get; private set; }
    }

    public class ButtonValues
    {
        private readonly Control _owner;

        internal ButtonValues(Control owner)
        {
            _owner = owner;
        }

        public string Text
        {
            get { return _owner.Text; }
            set { _owner.Text = value; }
        }
    }

    public class LabelValues
    {
        private readonly Control _owner;

        internal LabelValues(Control owner)
        {
            _owner = owner;
        }

        public string Text
        {
            get { return _owner.Text; }
            set { _owner.Text = value; }
        }

        /// <summary>
        /// ImageTransparentColor is only stored in this stub, while Krypton draws pixels of that
        /// colour in the label image as transparent.
        /// </summary>
        public Color ImageTransparentColor { get; set; }
    }
    #endregion

    #region 控件
    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Values = new LabelValues(this);
            StateNormal = new PaletteContent(() => StateNormal.ShowOn(this));
        }

        /// <summary>
        /// PaletteMode is only stored, as on every control in this stub, and changes nothing on
        /// screen, unlike Krypton, where it picks the built-in palette the control is painted with.
        /// </summary>
        public PaletteMode PaletteMode { get; set; }

        public PaletteContent StateNormal { get; private set; }

        public LabelValues Values { get; private set; }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Values = new LabelValues(this);
            StateNormal = new PaletteContent(() => StateNormal.ShowOn(this));
        }

        public PaletteMode PaletteMode { get; set; }

        public PaletteContent StateNormal { get; private set; }

        public LabelValues Values { get; private set; }
    }

    public class KryptonLinkLabel : LinkLabel
    {
        public KryptonLinkLabel()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Values = new LabelValues(this);
            StateNormal = new PaletteContent(Apply);
            OverrideNotVisited = new PaletteContent(Apply);
        }

        // 程序以 EventHandler 订阅链接点击
        public new event EventHandler LinkClicked;

        public PaletteContent OverrideNotVisited { get; private set; }

        public PaletteMode PaletteMode { get; set; }

        public PaletteContent StateNormal { get; private set; }

        public LabelValues Values { get; private set; }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            LinkClicked?.Invoke(this, e);
        }

        private void Apply()
        {
            StateNormal.ShowOn(this);
            Color c = OverrideNotVisited.ShortText.Color1.IsEmpty ? StateNormal.ShortText.Color1 : OverrideNotVisited.ShortText.Color1;
            if (!c.IsEmpty)
            {
                LinkColor = c;
            }
        }
    }

    public class KryptonButton : Button
    {
        private PaletteTriple _state;

        public KryptonButton()
        {
            FlatStyle = FlatStyle.Flat;
            Values = new ButtonValues(this);
            OverrideDefault = new PaletteTripleRedirect(Apply);
            StateNormal = new PaletteTriple(Apply);
            StatePressed = new PaletteTriple(Apply);
            StateTracking = new PaletteTriple(Apply);
            _state = StateNormal;
        }

        public PaletteTripleRedirect OverrideDefault { get; private set; }

        public PaletteMode PaletteMode { get; set; }

        public PaletteTriple StateNormal { get; private set; }

        public PaletteTriple StatePressed { get; private set; }

        public PaletteTriple StateTracking { get; private set; }

        public ButtonValues Values { get; private set; }

        public override void NotifyDefault(bool value)
        {
            base.NotifyDefault(value);
            Apply();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            SetState(StateTracking);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetState(StateNormal);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            SetState(StatePressed);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            SetState(ClientRectangle.Contains(e.Location) ? StateTracking : StateNormal);
        }

        private void SetState(PaletteTriple state)
        {
            _state = state;
            Apply();
        }

        private static Color Pick(Color c, Color normal)
        {
            return c.IsEmpty ? normal : c;
        }

        // 当前状态的值，未设置的取 StateNormal 的；处于默认按钮时背景取 OverrideDefault
        private void Apply()
        {
            if (_state == null)
            {
                return;
            }
            PaletteTriple n = StateNormal;
            Color back = Pick((_state == n && IsDefault) ? Pick(OverrideDefault.Back.Color1, n.Back.Color1) : _state.Back.Color1, n.Back.Color1);
            BackColor = back;
            FlatAppearance.MouseOverBackColor = back;
            FlatAppearance.MouseDownBackColor = back;
            FlatAppearance.BorderColor = Pick(_state.Border.Color1, n.Border.Color1);
            ForeColor = Pick(_state.Content.ShortText.Color1, n.Content.ShortText.Color1);
            Font = _state.Content.ShortText.Font ?? n.Content.ShortText.Font;
        }
    }

    public class KryptonTextBox : TextBox
    {
        public KryptonTextBox()
        {
            StateNormal = new PaletteInputControlTripleStates(() =>
            {
                if (!StateNormal.Content.Color1.IsEmpty)
                {
                    ForeColor = StateNormal.Content.Color1;
                }
            });
        }

        public PaletteMode PaletteMode { get; set; }

        public PaletteInputControlTripleStates StateNormal { get; private set; }
    }

    // 设计器代码在布局前后调用 BeginInit/EndInit
    public class KryptonComboBox : ComboBox, System.ComponentModel.ISupportInitialize
    {
        public PaletteMode PaletteMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonRichTextBox : RichTextBox
    {
        public PaletteMode PaletteMode { get; set; }
    }
    #endregion
}
