// Stand-in for the Krypton UI toolkit (ComponentFactory.Krypton.Toolkit), which no registry here
// serves. Each control is the matching Windows Forms control with the members the program uses;
// forms and panels take their background from the current global palette.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum VisualOrientation { Top, Right }
    public enum HeaderStyle { Secondary }
    public enum LabelStyle { NormalControl, TitlePanel }
    public enum PaletteBackStyle { FormMain, ControlClient, ControlToolTip, GridBackgroundList }
    public enum PaletteContentStyle { LabelNormalControl }
    public enum PaletteState { Normal }
    public enum PaletteDrawBorders { None, TopBottom }
    public enum PaletteModeManager
    {
        Office2007Blue, Office2007Silver, Office2007Black, ProfessionalOffice2003, ProfessionalSystem,
        SparkleBlue, Office2010Blue, Office2010Silver, Office2010Black
    }

    public interface IPalette
    {
        Color GetBackColor1(PaletteBackStyle style, PaletteState state);
        Color GetContentShortTextColor1(PaletteContentStyle style, PaletteState state);
    }

    /// <summary>A palette of a window colour, a panel colour and a text colour.</summary>
    public abstract class PaletteColours : IPalette
    {
        private readonly Color _form, _panel, _text;

        protected PaletteColours(int form, int panel, int text)
        {
            _form = Color.FromArgb(form);
            _panel = Color.FromArgb(panel);
            _text = Color.FromArgb(text);
        }

        /// <summary>
        /// Unlike Krypton's palettes, which answer per style and state, the state is ignored here,
        /// and every style other than FormMain and GridBackgroundList gets the panel colour.
        /// </summary>
        public Color GetBackColor1(PaletteBackStyle style, PaletteState state)
        {
            if (style == PaletteBackStyle.GridBackgroundList)
                return Color.White;
            return style == PaletteBackStyle.FormMain ? _form : _panel;
        }

        public Color GetContentShortTextColor1(PaletteContentStyle style, PaletteState state)
        {
            // One text colour for every content style and state.
            return _text;
        }
    }

    public class PaletteOffice2007Blue : PaletteColours { public PaletteOffice2007Blue() : base(unchecked((int)0xFFBFDBFF), unchecked((int)0xFFD6E6FA), unchecked((int)0xFF15428B)) { } }
    public class PaletteOffice2007Silver : PaletteColours { public PaletteOffice2007Silver() : base(unchecked((int)0xFFD0D4DD), unchecked((int)0xFFE6E9EE), unchecked((int)0xFF3B3B3B)) { } }
    public class PaletteOffice2007Black : PaletteColours { public PaletteOffice2007Black() : base(unchecked((int)0xFF535353), unchecked((int)0xFFC8C8C8), unchecked((int)0xFF000000)) { } }
    public class PaletteProfessionalOffice2003 : PaletteColours { public PaletteProfessionalOffice2003() : base(unchecked((int)0xFF9EBEF5), unchecked((int)0xFFC4DAFA), unchecked((int)0xFF00156E)) { } }
    public class PaletteProfessionalSystem : PaletteColours { public PaletteProfessionalSystem() : base(unchecked((int)0xFFD4D0C8), unchecked((int)0xFFECE9D8), unchecked((int)0xFF000000)) { } }
    public class PaletteSparkleBlue : PaletteColours { public PaletteSparkleBlue() : base(unchecked((int)0xFF1C3F73), unchecked((int)0xFFA4C3EB), unchecked((int)0xFF0A1E3C)) { } }
    public class PaletteOffice2010Blue : PaletteColours { public PaletteOffice2010Blue() : base(unchecked((int)0xFFCFDDEE), unchecked((int)0xFFE9EFF7), unchecked((int)0xFF1E395B)) { } }
    public class PaletteOffice2010Silver : PaletteColours { public PaletteOffice2010Silver() : base(unchecked((int)0xFFDFE3E8), unchecked((int)0xFFF3F4F6), unchecked((int)0xFF3C3C3C)) { } }
    public class PaletteOffice2010Black : PaletteColours { public PaletteOffice2010Black() : base(unchecked((int)0xFF444444), unchecked((int)0xFF8E8E8E), unchecked((int)0xFF101010)) { } }

    /// <summary>Holds the palette that every Krypton form and panel of the process is drawn with.</summary>
    public class KryptonManager : Component
    {
        public static PaletteOffice2007Blue PaletteOffice2007Blue { get; } = new PaletteOffice2007Blue();
        public static PaletteOffice2007Silver PaletteOffice2007Silver { get; } = new PaletteOffice2007Silver();
        public static PaletteOffice2007Black PaletteOffice2007Black { get; } = new PaletteOffice2007Black();
        public static PaletteProfessionalOffice2003 PaletteProfessionalOffice2003 { get; } = new PaletteProfessionalOffice2003();
        public static PaletteProfessionalSystem PaletteProfessionalSystem { get; } = new PaletteProfessionalSystem();
        public static PaletteSparkleBlue PaletteSparkleBlue { get; } = new PaletteSparkleBlue();
        public static PaletteOffice2010Blue PaletteOffice2010Blue { get; } = new PaletteOffice2010Blue();
        public static PaletteOffice2010Silver PaletteOffice2010Silver { get; } = new PaletteOffice2010Silver();
        public static PaletteOffice2010Black PaletteOffice2010Black { get; } = new PaletteOffice2010Black();

        private static IPalette _current = PaletteOffice2010Blue;
        private PaletteModeManager _mode = PaletteModeManager.Office2010Blue;

        /// <summary>Raised on every change of the global palette.</summary>
        public static event EventHandler GlobalPaletteChanged;

        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }

        public static IPalette CurrentGlobalPalette
        {
            get { return _current; }
        }

        /// <summary>A null palette is ignored, so the current one stays.</summary>
        public IPalette GlobalPalette
        {
            get { return _current; }
            set
            {
                if (value == null)
                    return;
                _current = value;
                if (GlobalPaletteChanged != null)
                    GlobalPaletteChanged(this, EventArgs.Empty);
            }
        }

        public PaletteModeManager GlobalPaletteMode
        {
            get { return _mode; }
            set
            {
                _mode = value;
                IPalette[] palettes = { PaletteOffice2007Blue, PaletteOffice2007Silver, PaletteOffice2007Black,
                    PaletteProfessionalOffice2003, PaletteProfessionalSystem, PaletteSparkleBlue,
                    PaletteOffice2010Blue, PaletteOffice2010Silver, PaletteOffice2010Black };
                GlobalPalette = palettes[(int)value];
            }
        }

        internal static Color Back(PaletteBackStyle style)
        {
            return _current.GetBackColor1(style, PaletteState.Normal);
        }
    }

    public class KryptonForm : Form
    {
        public KryptonForm()
        {
            KryptonManager.GlobalPaletteChanged += PaletteChanged;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            PaletteChanged(null, e);
        }

        private void PaletteChanged(object sender, EventArgs e)
        {
            // Only the client background follows the palette; Krypton's own form paints its title
            // bar and border from the palette too, while here they stay the system's.
            BackColor = KryptonManager.Back(PaletteBackStyle.FormMain);
        }

        protected override void Dispose(bool disposing)
        {
            KryptonManager.GlobalPaletteChanged -= PaletteChanged;
            base.Dispose(disposing);
        }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        private PaletteBackStyle _style = PaletteBackStyle.ControlClient;

        public KryptonPanel()
        {
            KryptonManager.GlobalPaletteChanged += PaletteChanged;
            PaletteChanged(null, EventArgs.Empty);
        }

        public PaletteBackStyle PanelBackStyle
        {
            get { return _style; }
            set { _style = value; PaletteChanged(null, EventArgs.Empty); }
        }

        private void PaletteChanged(object sender, EventArgs e)
        {
            BackColor = KryptonManager.Back(_style);
        }

        protected override void Dispose(bool disposing)
        {
            KryptonManager.GlobalPaletteChanged -= PaletteChanged;
            base.Dispose(disposing);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The text of a label, button, check box or radio button: the control's own Text.</summary>
    public class ContentValues
    {
        private readonly Control _owner;

        internal ContentValues(Control owner)
        {
            _owner = owner;
        }

        public string Text
        {
            get { return _owner.Text; }
            set { _owner.Text = value; }
        }
    }

    public class KryptonLabel : Label
    {
        private LabelStyle _style;

        public KryptonLabel()
        {
            AutoSize = true;
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; private set; }

        /// <summary>TitlePanel shows the text in bold.</summary>
        public LabelStyle LabelStyle
        {
            get { return _style; }
            set
            {
                _style = value;
                Font = new Font(Font, value == LabelStyle.TitlePanel ? FontStyle.Bold : FontStyle.Regular);
            }
        }
    }

    /// <summary>
    /// Adds nothing to Label: Krypton's wrap label also wraps its text to fit and takes its font
    /// and colour from the palette.
    /// </summary>
    public class KryptonWrapLabel : Label
    {
    }

    /// <summary>
    /// A plain Windows Forms button: unlike Krypton's button, it draws no palette colours or
    /// states, and Values only reaches the Text.
    /// </summary>
    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; private set; }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; private set; }
        /// <summary>
        /// Only stored: it changes nothing on screen, whereas in Krypton it picks the palette style
        /// the text is drawn with.
        /// </summary>
        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton()
        {
            Values = new ContentValues(this);
        }

        public ContentValues Values { get; private set; }
    }

    public class KryptonTextBox : TextBox
    {
    }

    public class KryptonNumericUpDown : NumericUpDown
    {
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A colour that takes effect on its control as soon as it is set.</summary>
    public class PaletteColor
    {
        private readonly Action<Color> _apply;
        private Color _color;

        internal PaletteColor(Action<Color> apply)
        {
            _apply = apply;
        }

        public Color Color1
        {
            get { return _color; }
            set { _color = value; _apply(value); }
        }
    }

    public class GridStateCommon
    {
        internal GridStateCommon(DataGridView grid)
        {
            Background = new PaletteColor(c => grid.BackgroundColor = c);
        }

        public PaletteColor Background { get; private set; }
        /// <summary>
        /// Only stored: the background comes from Background.Color1 alone, while Krypton draws the
        /// grid background in this style.
        /// </summary>
        public PaletteBackStyle BackStyle { get; set; }
    }

    public class GridCellState
    {
        internal GridCellState(DataGridView grid)
        {
            Back = new PaletteColor(c => grid.DefaultCellStyle.SelectionBackColor = c);
            Content = new PaletteColor(c => grid.DefaultCellStyle.SelectionForeColor = c);
        }

        public PaletteColor Back { get; private set; }
        public PaletteColor Content { get; private set; }
    }

    public class GridStateSelected
    {
        internal GridStateSelected(DataGridView grid)
        {
            DataCell = new GridCellState(grid);
        }

        public GridCellState DataCell { get; private set; }
    }

    public class KryptonDataGridView : DataGridView
    {
        public KryptonDataGridView()
        {
            StateCommon = new GridStateCommon(this);
            StateSelected = new GridStateSelected(this);
        }

        public GridStateCommon StateCommon { get; private set; }
        public GridStateSelected StateSelected { get; private set; }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new BoundRowCollection(this);
        }
    }

    /// <summary>
    /// Removing a data-bound row deletes its item from the data source, as Windows Forms does
    /// (Mono's grid drops only its own row); the grid is read again from the source once the
    /// caller's loop over the selection is done.
    /// </summary>
    internal class BoundRowCollection : DataGridViewRowCollection
    {
        internal BoundRowCollection(DataGridView grid) : base(grid)
        {
        }

        public override void Remove(DataGridViewRow row)
        {
            var item = row.DataBoundItem as System.Data.DataRowView;
            if (item == null)
            {
                base.Remove(row);
                return;
            }
            item.Delete();
            DataGridView grid = DataGridView;
            MethodInvoker refresh = delegate
            {
                bool noneSelected = grid.SelectedRows.Count == 0;
                ((CurrencyManager)grid.BindingContext[grid.DataSource, grid.DataMember]).Refresh();
                if (noneSelected)
                    grid.ClearSelection();
            };
            if (grid.IsHandleCreated)
                grid.BeginInvoke(refresh);
            else
                refresh();
        }
    }

    public class HeaderValues
    {
        private readonly Control _owner;
        private string _heading = "";
        private Image _image;

        internal HeaderValues(Control owner)
        {
            _owner = owner;
        }

        public string Heading
        {
            get { return _heading; }
            set { _heading = value; _owner.Invalidate(); }
        }

        public Image Image
        {
            get { return _image; }
            set { _image = value; _owner.Invalidate(); }
        }
    }

    public class PaletteBorder
    {
        /// <summary>
        /// Only stored: the header group draws no border, whereas Krypton draws the borders this
        /// value names.
        /// </summary>
        public PaletteDrawBorders DrawBorders { get; set; }
    }

    public class HeaderGroupState
    {
        private readonly PaletteBorder _border = new PaletteBorder();

        public PaletteBorder Border
        {
            get { return _border; }
        }
    }

    /// <summary>The collapse button of a header group.</summary>
    public class ButtonSpecHeaderGroup : Component
    {
        internal KryptonHeaderGroup Owner;

        public string UniqueName { get; set; }

        public void PerformClick()
        {
            if (Owner != null)
                Owner.Collapsed = !Owner.Collapsed;
        }
    }

    /// <summary>
    /// A header strip with a heading, an image and one button per ButtonSpecs entry, over Panel.
    /// Collapsed hides Panel and shrinks the group to its strip along HeaderPositionPrimary; a
    /// click on the strip outside its buttons raises the group's Click.
    /// </summary>
    public class KryptonHeaderGroup : Control, ISupportInitialize
    {
        private const int Strip = 20;
        private readonly KryptonPanel _panel = new KryptonPanel();
        private readonly List<ButtonSpecHeaderGroup> _specs = new List<ButtonSpecHeaderGroup>();
        private readonly List<Button> _buttons = new List<Button>();
        private VisualOrientation _position = VisualOrientation.Top;
        private bool _collapsed;
        private Size _expandedSize;

        public event EventHandler CollapsedChanged;

        public KryptonHeaderGroup()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            ValuesPrimary = new HeaderValues(this);
            StateCommon = new HeaderGroupState();
            _panel.Dock = DockStyle.Fill;
            Controls.Add(_panel);
            LayoutStrip();
        }

        public KryptonPanel Panel
        {
            get { return _panel; }
        }

        public List<ButtonSpecHeaderGroup> ButtonSpecs
        {
            get { return _specs; }
        }

        public HeaderValues ValuesPrimary { get; private set; }
        public HeaderGroupState StateCommon { get; private set; }
        /// <summary>
        /// These three are only stored: no secondary header is drawn, unlike Krypton's header
        /// group, which shows a second header when HeaderVisibleSecondary is true.
        /// </summary>
        public VisualOrientation HeaderPositionSecondary { get; set; }
        public HeaderStyle HeaderStylePrimary { get; set; }
        public bool HeaderVisibleSecondary { get; set; }

        public VisualOrientation HeaderPositionPrimary
        {
            get { return _position; }
            set { _position = value; LayoutStrip(); }
        }

        public bool Collapsed
        {
            get { return _collapsed; }
            set
            {
                if (value == _collapsed)
                    return;
                if (value)
                    _expandedSize = Size;
                _collapsed = value;
                _panel.Visible = !value;
                if (!value)
                    Size = _expandedSize;
                LayoutStrip();
                if (CollapsedChanged != null)
                    CollapsedChanged(this, EventArgs.Empty);
            }
        }

        private bool Vertical
        {
            get { return _position == VisualOrientation.Right; }
        }

        private void LayoutStrip()
        {
            if (_collapsed)
            {
                if (Vertical)
                    Width = Strip;
                else
                    Height = Strip;
            }
            for (int i = 0; i < _buttons.Count; i++)
            {
                _buttons[i].Text = _collapsed ? "+" : "-";
                _buttons[i].Location = new Point(Width - (i + 1) * Strip + 2, 2);
            }
            PerformLayout();
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutStrip();
        }

        /// <summary>The area under or beside the header strip, which Panel fills.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle client = ClientRectangle;
                if (Vertical)
                    return new Rectangle(0, 0, Math.Max(0, client.Width - Strip), client.Height);
                return new Rectangle(0, Strip, client.Width, Math.Max(0, client.Height - Strip));
            }
        }

        public void BeginInit() { }

        /// <summary>Creates a button at the top right corner for each ButtonSpecs entry.</summary>
        public void EndInit()
        {
            foreach (ButtonSpecHeaderGroup spec in _specs)
            {
                ButtonSpecHeaderGroup owned = spec;
                owned.Owner = this;
                var button = new Button();
                button.FlatStyle = FlatStyle.Flat;
                button.Size = new Size(Strip - 4, Strip - 4);
                button.Click += delegate { owned.PerformClick(); };
                _buttons.Add(button);
                Controls.Add(button);
                button.BringToFront();
            }
            LayoutStrip();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle strip = Vertical ? new Rectangle(Width - Strip, 0, Strip, Height) : new Rectangle(0, 0, Width, Strip);
            using (var back = new SolidBrush(KryptonManager.Back(PaletteBackStyle.FormMain)))
                e.Graphics.FillRectangle(back, strip);
            int start = Vertical ? Strip * _buttons.Count + 2 : 2;
            if (ValuesPrimary.Image != null)
            {
                if (Vertical)
                    e.Graphics.DrawImage(ValuesPrimary.Image, strip.X + 2, start, 16, 16);
                else
                    e.Graphics.DrawImage(ValuesPrimary.Image, start, 2, 16, 16);
                start += 18;
            }
            using (var brush = new SolidBrush(KryptonManager.CurrentGlobalPalette.GetContentShortTextColor1(PaletteContentStyle.LabelNormalControl, PaletteState.Normal)))
            {
                if (Vertical)
                {
                    e.Graphics.TranslateTransform(Width - 3, start);
                    e.Graphics.RotateTransform(90);
                    e.Graphics.DrawString(ValuesPrimary.Heading, Font, brush, 0, 0);
                }
                else
                    e.Graphics.DrawString(ValuesPrimary.Heading, Font, brush, start, 3);
            }
        }
    }
}
