/*
 * Lets the user edit a Colors object through a working copy. The constructor copies the target,
 * sets the controls from the copy and only then enables change handling by assigning Work. The
 * colour buttons and value controls write into Work and redraw the swatches and preview through
 * ShowStyle. Only Ok_Click copies the type, colours and brush back into the target, so Cancel
 * leaves it untouched.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// Edits one theme element (a Colors of the theme shown in themefrm): fore and back colour,
    /// flat or drawn background, and the drawn brush (style, two colours, angle, border, size).
    /// OK writes the values into the Colors object the caller passed; themefrm then reloads the
    /// theme from it.
    /// </summary>
    public class Style : Form
    {
        private Panel Cap;
        public Label Head;
        private LinkLabel Cls;
        private Button Bfore;
        private Button Bback;
        private Button Bcl1;
        private Button Bcl2;
        private PictureBox Sfore;
        private PictureBox Sback;
        private PictureBox Scl1;
        private PictureBox Scl2;
        private CheckBox Grad;
        private Label label1;
        private ComboBox Cstyle;
        private Label label2;
        private NumericUpDown Angle;
        private Label label3;
        private NumericUpDown Border;
        private Label label4;
        private NumericUpDown Sized;
        private PictureBox Preview;
        private Button Ok;
        private Button Cancel;
        private IContainer components = null;

        /// <summary>
        /// The object the caller passed; only Ok_Click writes to it.
        /// </summary>
        private Colors Target;
        /// <summary>
        /// The copy being edited; it stays null until the constructor has set the controls.
        /// </summary>
        private Colors Work;
        // Brush styles that Colors.GetImage draws, in the order of the Cstyle list.
        private static readonly int[] Styles = { 0, 1, 2, 4 };

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Makes a flat button with the Arabic caption in Tag and the English one in Text;
        /// MakeLabel does the same for labels.
        /// </summary>
        private static Button MakeButton(string name, string tag, string text, int x, int y)
        {
            Button b = new Button();
            b.FlatStyle = FlatStyle.Flat;
            b.Location = new Point(x, y);
            b.Name = name;
            b.Size = new Size(130, 30);
            b.Tag = tag;
            b.Text = text;
            return b;
        }

        private static PictureBox MakeSwatch(string name, int x, int y)
        {
            PictureBox p = new PictureBox();
            p.BorderStyle = BorderStyle.FixedSingle;
            p.Location = new Point(x, y);
            p.Name = name;
            p.Size = new Size(40, 30);
            return p;
        }

        private static Label MakeLabel(string name, string tag, string text, int x, int y)
        {
            Label l = new Label();
            l.BackColor = Color.Transparent;
            l.Location = new Point(x, y);
            l.Name = name;
            l.Size = new Size(80, 18);
            l.Tag = tag;
            l.Text = text;
            return l;
        }

        /// <summary>
        /// The change handlers are attached here, before the constructor fills the controls, which
        /// is why ValueChanged checks Work for null.
        /// </summary>
        private void InitializeComponent()
        {
            Cap = new Panel();
            Head = new Label();
            Cls = new LinkLabel();
            Bfore = MakeButton("Bfore", "لون الكتابة", "Fore Color", 20, 40);
            Bback = MakeButton("Bback", "لون الخلفية", "Back Color", 20, 76);
            Bcl1 = MakeButton("Bcl1", "اللون الأول", "First Color", 20, 148);
            Bcl2 = MakeButton("Bcl2", "اللون الثاني", "Second Color", 20, 184);
            Sfore = MakeSwatch("Sfore", 160, 40);
            Sback = MakeSwatch("Sback", 160, 76);
            Scl1 = MakeSwatch("Scl1", 160, 148);
            Scl2 = MakeSwatch("Scl2", 160, 184);
            Grad = new CheckBox();
            label1 = MakeLabel("label1", "الشكل", "Style", 20, 226);
            Cstyle = new ComboBox();
            label2 = MakeLabel("label2", "الزاوية", "Angle", 20, 256);
            Angle = new NumericUpDown();
            label3 = MakeLabel("label3", "الحافة", "Border", 20, 286);
            Border = new NumericUpDown();
            label4 = MakeLabel("label4", "الحجم", "Size", 20, 316);
            Sized = new NumericUpDown();
            Preview = new PictureBox();
            Ok = MakeButton("Ok", "موافق", "OK", 20, 356);
            Cancel = MakeButton("Cancel", "إلغاء", "Cancel", 160, 356);
            Cap.SuspendLayout();
            SuspendLayout();
            Head.BackColor = Color.Transparent;
            Head.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Head.Location = new Point(120, 4);
            Head.Name = "Head";
            Head.Size = new Size(200, 20);
            Head.Tag = "الألوان";
            Head.Text = "Style";
            Head.TextAlign = ContentAlignment.MiddleCenter;
            Cls.BackColor = Color.Transparent;
            Cls.LinkColor = Color.White;
            Cls.Location = new Point(410, 2);
            Cls.Name = "Cls";
            Cls.Size = new Size(27, 24);
            Cls.TabStop = true;
            Cls.Text = "x";
            Cls.TextAlign = ContentAlignment.MiddleCenter;
            Grad.BackColor = Color.Transparent;
            Grad.Location = new Point(20, 116);
            Grad.Name = "Grad";
            Grad.Size = new Size(180, 24);
            Grad.Tag = "خلفية متدرجة";
            Grad.Text = "Drawn background";
            Cstyle.DropDownStyle = ComboBoxStyle.DropDownList;
            Cstyle.Location = new Point(105, 224);
            Cstyle.Name = "Cstyle";
            Cstyle.Size = new Size(95, 21);
            Angle.Location = new Point(105, 254);
            Angle.Maximum = 360;
            Angle.Minimum = -360;
            Angle.Name = "Angle";
            Angle.Size = new Size(95, 20);
            Border.Location = new Point(105, 284);
            Border.Name = "Border";
            Border.Size = new Size(95, 20);
            Sized.Location = new Point(105, 314);
            Sized.Name = "Sized";
            Sized.Size = new Size(95, 20);
            Preview.BorderStyle = BorderStyle.FixedSingle;
            Preview.Location = new Point(220, 40);
            Preview.Name = "Preview";
            Preview.Size = new Size(200, 300);
            Bfore.Click += new EventHandler(PickColor);
            Bback.Click += new EventHandler(PickColor);
            Bcl1.Click += new EventHandler(PickColor);
            Bcl2.Click += new EventHandler(PickColor);
            Grad.CheckedChanged += new EventHandler(ValueChanged);
            Cstyle.SelectedIndexChanged += new EventHandler(ValueChanged);
            Angle.ValueChanged += new EventHandler(ValueChanged);
            Border.ValueChanged += new EventHandler(ValueChanged);
            Sized.ValueChanged += new EventHandler(ValueChanged);
            Ok.Click += new EventHandler(Ok_Click);
            Cancel.Click += new EventHandler(Cancel_Click);
            Cap.Controls.AddRange(new Control[] { Head, Cls, Bfore, Bback, Bcl1, Bcl2, Sfore, Sback, Scl1, Scl2, Grad,
                label1, Cstyle, label2, Angle, label3, Border, label4, Sized, Preview, Ok, Cancel });
            Cap.Location = new Point(0, 0);
            Cap.Name = "Cap";
            Cap.Size = new Size(440, 400);
            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.Black;
            ClientSize = new Size(440, 400);
            Controls.Add(Cap);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Style";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "الألوان";
            Text = "Style";
            Cap.ResumeLayout(false);
            ResumeLayout(false);
        }

        public Style(Colors target)
        {
            Target = target;
            InitializeComponent();
            if (App.Lang == 0) App.Rtl(this);
            App.LoadTheme(this);
            if (App.Lang == 0) Cstyle.Items.AddRange(new object[] { "خطي", "إطار", "خطوط", "مربعات" });
            else Cstyle.Items.AddRange(new object[] { "Linear", "Inset", "Lines", "Matrix" });
            // The dialog works on a copy so that Cancel leaves the theme as it was.
            // Work stays null while the controls are filled, so their change events keep off it.
            Colors w = new Colors(Target.ToString());
            Grad.Checked = w.Type != 0;
            // A brush style missing from Styles gives index -1, which becomes 0 (Linear); e.g.
            // style 4 gives index 3.
            Cstyle.SelectedIndex = Math.Max(0, Array.IndexOf(Styles, w.Lbrush.Style));
            // Values are clamped to the ranges the controls accept, since setting a NumericUpDown
            // outside its range throws. Angle allows -360 to 360, while Border and Sized keep the
            // default 0 to 100, so a border of 150 shows as 100.
            Angle.Value = (decimal)Math.Max(-360f, Math.Min(360f, w.Lbrush.Angle));
            Border.Value = Math.Max(0, Math.Min(100, w.Lbrush.Border));
            Sized.Value = Math.Max(0, Math.Min(100, w.Lbrush.Size));
            Work = w;
            ShowStyle();
        }

        private void PickColor(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            // The dialog opens on the colour being changed; closing it without OK changes nothing.
            if (sender == Bfore) dlg.Color = Work.ForColor;
            if (sender == Bback) dlg.Color = Work.BackColor;
            if (sender == Bcl1) dlg.Color = Work.Lbrush.cl1;
            if (sender == Bcl2) dlg.Color = Work.Lbrush.cl2;
            if (dlg.ShowDialog() != DialogResult.OK) return;
            if (sender == Bfore) Work.ForColor = dlg.Color;
            if (sender == Bback) Work.BackColor = dlg.Color;
            if (sender == Bcl1) Work.Lbrush.cl1 = dlg.Color;
            if (sender == Bcl2) Work.Lbrush.cl2 = dlg.Color;
            ShowStyle();
        }

        private void ValueChanged(object sender, EventArgs e)
        {
            // Every control is read back, not just the sender, so after any change Work matches
            // all of them.
            if (Work == null) return;
            Work.Type = Grad.Checked ? 1 : 0;
            // The style index maps through Styles, e.g. index 2 (Lines) stores 2 and index 3
            // (Matrix) stores 4.
            if (Cstyle.SelectedIndex != -1) Work.Lbrush.Style = Styles[Cstyle.SelectedIndex];
            Work.Lbrush.Angle = (float)Angle.Value;
            Work.Lbrush.Border = (int)Border.Value;
            Work.Lbrush.Size = (int)Sized.Value;
            ShowStyle();
        }

        private void ShowStyle()
        {
            Sfore.BackColor = Work.ForColor;
            Sback.BackColor = Work.BackColor;
            Scl1.BackColor = Work.Lbrush.cl1;
            Scl2.BackColor = Work.Lbrush.cl2;
            // A flat style shows only the back colour; a drawn style adds the brush image over it.
            Preview.BackColor = Work.BackColor;
            // GetImage may change the brush of the object it draws, so the preview draws a copy.
            Preview.Image = Work.Type != 0 ? new Colors(Work.ToString()).GetImage(Preview.Width, Preview.Height) : null;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // Copies field by field into the object the caller holds, so the caller sees the
            // change without a return value.
            Target.Type = Work.Type;
            Target.ForColor = Work.ForColor;
            Target.BackColor = Work.BackColor;
            Target.Lbrush = Work.Lbrush;
            Close();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
