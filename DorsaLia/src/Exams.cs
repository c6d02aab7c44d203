/*
 * Plans the exams for one term, subject and section. Loading the form fills the term list, picking
 * a term fills the subjects, and picking a subject fills the sections and reloads the grid through
 * GetRec; changing the section reloads it too. The grid holds one exam per row in six columns:
 * exam name, max, min, final, date and comment. SavRec stores the Max/Min totals in termsd and
 * replaces the matching rows of the table named by Table. Named templates in examt can be loaded
 * into the grid or saved from it, and every query result is read from index 1, skipping index 0.
 */
using System;
using System.Windows.Forms;


namespace DorsaLia
{
    public partial class Exams : Form
    {
        public Exams()
        {
            InitializeComponent();
            // The same App.Lang == 0 test in ShapGrid picks the Arabic column headers, so both
            // follow one language setting.
            if (App.Lang == 0) App.Rtl(this);

            App.LoadTheme(this);
            // Must run after InitializeComponent, because grid1 must exist. It adds the six
            // columns whose positions, 0 to 5, every other method indexes.
            ShapGrid();
            // Term's SelectedIndexChanged is wired here in code, not in the designer file, unlike
            // Subject and Sections.
            Term.SelectedIndexChanged +=new EventHandler(Term_SelectedIndexChanged);
            DbName = App.TransName;
            grid1.DoubleClick += new EventHandler(gridclick);
            grid1.CellEndEdit += new DataGridViewCellEventHandler(gride);


            
            // Fills the template combo at construction, before Load runs.
            LoadNames();

        }
        public string DbName;
        
        /// <summary>
        /// Names the table that GetRec reads and SavRec deletes from and inserts into. Because it
        /// is public, a caller can point both at another table with the same columns.
        /// </summary>
        public string Table="termexams";

        /// <summary>
        /// Doubles single quotes so the text can sit inside a SQL string literal, and turns null
        /// into an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the text unchanged when it parses as a double, otherwise "0", so numeric SQL
        /// slots are never empty. For example, "12.5" stays "12.5", while "abc" and "" both become
        /// "0".
        /// </summary>
        private static string Number(string value)
        {
            double parsed;
            return double.TryParse(value, out parsed) ? value : "0";
        }

        /// <summary>
        /// Runs on CellEndEdit. A numeric entry in the Max column (1) sets Min to half of it and
        /// Final to the same value. The method then rebuilds the Max and Min text boxes from the
        /// sum of the Final column.
        /// </summary>
        private void gride(object sender, EventArgs e)
        {
            Double value;
          
            if (grid1.CurrentCell.ColumnIndex==1 && Double.TryParse(Convert.ToString(grid1.CurrentCell.Value), out value))
            {
               grid1.CurrentRow.Cells[2].Value=(value/2).ToString();
               grid1.CurrentRow.Cells[3].Value = (value).ToString();
            }


            Double max=0;
            // Stops at Count-1 to leave out the new-row placeholder at the end of the grid.
            for (int i=0;i<grid1.Rows.Count-1;i++)
            {
                
                // Null or non-numeric Final cells throw and are skipped, so they add nothing. For
                // example, finals of 20, blank and 30 give Max 50 and Min 25.
                try
                {
                    var val = Double.Parse(grid1.Rows[i].Cells[3].Value.ToString());
                    max += val;
                }
                catch (Exception)
                {
                }
            }

            Max.Text = max.ToString();
            Min.Text = (max/2).ToString();

            
        }

       

        /// <summary>
        /// A double-click in the exam-name column opens a dbro dialog modally. After it closes, one
        /// new row is appended for each entry in App.Choices, with only the name filled.
        /// </summary>
        private void gridclick  (object sender, EventArgs e)
        {
            if (grid1.CurrentCell != null)
            {
                if (grid1.CurrentCell.ColumnIndex == 0)
                {
                    dbro a = new dbro("exams", App.SchoolName);
                    a.ShowDialog();

                    for (int i = 0; i < App.Choices.Count; i++)
                    {
                        int row = grid1.Rows.Add();
                        grid1.Rows[row].Cells[0].Value = App.Choices[i].Descx;

                        

                    }
                }
            }
        }

        /// <summary>
        /// Column order here fixes the cell indexes used everywhere else. Reordering or inserting a
        /// column shifts the meaning of Cells[0] to Cells[5].
        /// </summary>
        public void ShapGrid()
        {
            int a=0;
            if (App.Lang == 0)
            {


                
                a = grid1.Columns.Add("", "الإمتحان"); grid1.Columns[a].Width = 180;
                a = grid1.Columns.Add("", "العظمي"); grid1.Columns[a].Width = 60;
                a = grid1.Columns.Add("Price", "الصغري"); grid1.Columns[a].Width = 60;
                a = grid1.Columns.Add("", "النهائي"); grid1.Columns[a].Width = 60;
                a = grid1.Columns.Add("", "التاريخ"); grid1.Columns[a].Width = 90;
                
                a = grid1.Columns.Add("", "ملاحظات"); grid1.Columns[a].Width = 200;
                
            }
            else
            {
                a = grid1.Columns.Add("", "Exam"); grid1.Columns[a].Width = 180;
                a = grid1.Columns.Add("", "Max"); grid1.Columns[a].Width = 60;
                a = grid1.Columns.Add("", "Min"); grid1.Columns[a].Width = 60;
                a = grid1.Columns.Add("", "Final"); grid1.Columns[a].Width = 60;
                a = grid1.Columns.Add("", "Date"); grid1.Columns[a].Width = 90;
              
                a = grid1.Columns.Add("", "Comment"); grid1.Columns[a].Width = 200;
               
            }

            
            
        }

        private void Exams_Load(object sender, EventArgs e)
        {
            // Each term Item carries Ref=reference, Descx=description, Serial=semister,
            // Type=certificate and Price=typed. Later queries depend on this mapping, for example
            // Price is sent as typed.
            var dbo = DataAccess.ExecQuary("select reference,description,semister,certificate,typed from terms order by reference",App.TransName);

            for (int i = 1; i < dbo.Count; i++)
            {
                Item  item=new Item();
                    item.Ref = dbo[i][0];
                    item.Descx = dbo[i][1];
                    item.Serial = dbo[i][2];
                    item.Type= dbo[i][3];
                    item.Price=dbo[i][4];
                

                Term.Items.Add(item);
            
                
            }

           
        }
        /// <summary>
        /// Picking a term clears and refills the subjects from termsd, filtered by the term's
        /// reference and typed value. Each subject's description is looked up in the subjects table
        /// of the school database.
        /// </summary>
        private void Term_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (Term.SelectedItem != null)
            {
                Subject.Text = "";Subject.Items.Clear();

                Item dot = (Item)Term.SelectedItem;

                var dbo = DataAccess.ExecQuary("select subject from termsd where reference=" + dot.Ref+ " and typed="+dot.Price, App.TransName);
                for (int i = 1; i < dbo.Count; i++)
                {
                    dot = new Item(dbo[i][0], dbo[i][0], DataAccess.ExecVal("select description from subjects where reference="+dbo[i][0],App.SchoolName));

                    Subject.Items.Add(dot);
                }
            }
        
            // Runs even when no term is selected; GetRec then just clears the grid and the totals.
            GetRec();
        }
        /// <summary>
        /// Clears the totals and the grid first, so nothing stays on screen when Term or Subject is
        /// not selected. With no section selected, the section value defaults to "0".
        /// </summary>
        private void GetRec()
        {
            Cursor = Cursors.WaitCursor;
            Max.Text = ""; Min.Text = "";
            grid1.Rows.Clear();
            string section="0";
            if (Sections.SelectedIndex != -1) section = DataBase.GetComboSelection(Sections);

            
            
            if (Term.SelectedItem != null & Subject.SelectedItem!=null)
            {
                // This local shadows the Term field, so the combo is reached through this.Term.
                Item Term = (Item)this.Term.SelectedItem;
                Item Sub = (Item)this.Subject.SelectedItem;

                

                // The totals are keyed by term and subject only, so every section of a subject
                // shares one Max/Min pair.
                var dbo = DataAccess.ExecQuary("select maxd,mind from termsd where reference=" + Term.Ref + " and subject=" + Sub.Ref, App.TransName);

                if (dbo.Count > 1)
                {
                    Max.Text = dbo[1][0];
                    Min.Text = dbo[1][1];
                }

                dbo = DataAccess.ExecQuary("select exam,maxd,mind,per,exdate,comment from "+Table+" where reference=" + Term.Ref + " and certificate=" + Term.Type + " and semister=" + Term.Serial + " and subject=" + Sub.Ref+ " and secd="+section, App.TransName);

                var line = 0;

                for (int i = 1; i < dbo.Count; i++)
                {
                    line = grid1.Rows.Add();
                    // Rows store an exam reference, and it is turned into its description with one
                    // extra query per row.
                    grid1.Rows[line].Cells[0].Value = DataAccess.ExecVal("select description from exams where reference=" +dbo[i][0], App.SchoolName);
                    grid1.Rows[line].Cells[1].Value = dbo[i][1];
                    grid1.Rows[line].Cells[2].Value = dbo[i][2];
                    grid1.Rows[line].Cells[3].Value = dbo[i][3];
                    grid1.Rows[line].Cells[4].Value = App.AdjustDate(dbo[i][4]);
                    
                    grid1.Rows[line].Cells[5].Value = dbo[i][5];
                    
                }

               
               
            }

            Cursor = Cursors.Default;
       }

       /// <summary>
       /// Saves the current term, subject and section with delete-then-insert: the old rows are
       /// removed and every non-empty grid row is written again. Blank Max/Min boxes are stored as
       /// 0.
       /// </summary>
       private void SavRec()
       {
            Cursor = Cursors.WaitCursor;

            if (Max.Text == "") Max.Text = "0";
            if (Min.Text == "") Min.Text = "0";

            string section = "0";
            if (Sections.SelectedIndex != -1) section = DataBase.GetComboSelection(Sections);

       
         

            if (Term.SelectedItem != null & Subject.SelectedItem != null)
            {
                Item Term = (Item)this.Term.SelectedItem;
                Item Sub = (Item)this.Subject.SelectedItem;

                DataAccess.Exec("update termsd set maxd=" + Number(Max.Text) + ",mind=" + Number(Min.Text) + " where reference=" + Term.Ref + " and subject=" + Sub.Ref, App.TransName);


                // The delete is limited by secd, so rows of other sections of the same subject are
                // kept.
                DataAccess.Exec("delete from "+Table+" where reference=" + Term.Ref + " and semister=" + Term.Serial + " and certificate=" + Term.Type + " and subject=" + Sub.Ref+ " and secd="+section, App.TransName);

                for (int i = 0; i < grid1.Rows.Count - 1; i++)
                {
                    // Convert.ToString turns a null name cell into "", so rows without an exam
                    // name are skipped.
                    if (Convert.ToString(grid1.Rows[i].Cells[0].Value) == "") continue;
                    {
                 
                        // Missing cells are filled in the grid itself, and stay visible after
                        // saving: max 0, min 0, final 1, today's date and a single-space comment.
                        if (grid1.Rows[i].Cells[1].Value == null) grid1.Rows[i].Cells[1].Value = "0";
                        if (grid1.Rows[i].Cells[2].Value == null) grid1.Rows[i].Cells[2].Value = "0";
                        if (grid1.Rows[i].Cells[4].Value == null) grid1.Rows[i].Cells[4].Value = DateTime.Now.ToShortDateString();
                        if (grid1.Rows[i].Cells[3].Value == null) grid1.Rows[i].Cells[3].Value = "1";
                        if (grid1.Rows[i].Cells[5].Value == null) grid1.Rows[i].Cells[5].Value = " ";

                    }

                    // The exam name is turned back into a reference by looking up its description.
                    // The row position i+1 is stored as serial, keeping the grid's order.
                    var h="insert into "+Table+"(reference,typed,certificate,semister,subject,exam,maxd,mind,per,exdate,comment,serial,secd) values("+Term.Ref+","+Term.Price+","+Term.Type+","+Term.Serial+","+Sub.Ref+","+DataAccess.ExecVal("select reference from exams where description='"+Quote(grid1.Rows[i].Cells[0].Value.ToString())+"'", App.SchoolName);

                          h = h + "," + Number(grid1.Rows[i].Cells[1].Value.ToString())+"," + Number(grid1.Rows[i].Cells[2].Value.ToString())+ "," + Number(grid1.Rows[i].Cells[3].Value.ToString()) + ",'" + Quote(grid1.Rows[i].Cells[4].Value.ToString()) + "','" + Quote(grid1.Rows[i].Cells[5].Value.ToString()) + "'," + (i + 1) + "," + section + ")";

                         


                    DataAccess.Exec(h, App.TransName);
                   

                }

            }

            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Refills the sections from subjectsd for the chosen subject. Setting SelectedIndex to 0
        /// fires Sections_SelectedIndexChanged, so when sections exist GetRec runs once there and
        /// again below.
        /// </summary>
        private void Subject_SelectedIndexChanged(object sender, EventArgs e)
        {
            Sections.Items.Clear(); Sections.Text = "";

            var dbo = DataAccess.ExecQuary("select description,serial from subjectsd where reference=" + DataBase.GetComboSelection(Subject), App.SchoolName);
            for (int i = 1; i < dbo.Count; i++)
            {
                Item dot = new Item();
                dot.Serial = dbo[i][1];
                dot.Descx = dbo[i][0];

                Sections.Items.Add(dot);

            }
            if (Sections.Items.Count > 0) Sections.SelectedIndex = 0;
            
            GetRec();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            SavRec();
        }

        /// <summary>
        /// Replaces the grid with one row for each exam description, ordered by reference. The
        /// other cells stay null until a save gives them defaults.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            grid1.Rows.Clear();

            var dbo = DataAccess.ExecQuary("select description from exams order by reference", App.SchoolName);
            for (int i = 1; i < dbo.Count; i++)
            {
                var line = grid1.Rows.Add();
            
             grid1.Rows[line].Cells[0].Value = dbo[i][0];
               
              

                
                
            }

        }

        private void Sections_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetRec();
        }

        /// <summary>
        /// Loads each distinct template name from examt and clears the typed name.
        /// </summary>
        private void LoadNames()
        {
            Tname.Items.Clear();Tname.Text = "";

            var dbo = DataAccess.ExecQuary("select distinct name from examt",App.SchoolName);
            for (int i = 1; i < dbo.Count; i++)
            {

                Tname.Items.Add(dbo[i][0]);
            }
        }

        /// <summary>
        /// Loads the chosen template's rows ordered by serial, with the same column mapping as
        /// GetRec. The Max/Min boxes are left as they are.
        /// </summary>
        private void Tname_SelectedIndexChanged(object sender, EventArgs e)
        {
            grid1.Rows.Clear();

            var dbo = DataAccess.ExecQuary("select exam,maxd,mind,per,exdate,comment,serial from examt where name='" + Quote(Tname.Text) + "' order by serial", App.SchoolName);

            var line = 0;

            for (int i = 1; i < dbo.Count; i++)
            {
                line = grid1.Rows.Add();
                grid1.Rows[line].Cells[0].Value = DataAccess.ExecVal("select description from exams where reference=" + dbo[i][0], App.SchoolName);
                grid1.Rows[line].Cells[1].Value = dbo[i][1];
                grid1.Rows[line].Cells[2].Value = dbo[i][2];
                grid1.Rows[line].Cells[3].Value = dbo[i][3];
                grid1.Rows[line].Cells[4].Value = App.AdjustDate(dbo[i][4]);

                grid1.Rows[line].Cells[5].Value = dbo[i][5];

            }
        }

        /// <summary>
        /// Needs a template name. All rows saved under that name are deleted and the non-empty grid
        /// rows are inserted again, with the same null defaults and serial numbering as SavRec.
        /// Templates live in the App.SchoolName database.
        /// </summary>
        private void SaveTemplate_Click(object sender, EventArgs e)
        {
            if (Tname.Text == "")
            {
                MessageBox.Show("You Should Define a Name For Template");
                return;
            }
         
            DataAccess.Exec("delete from examt where name='"+Quote(Tname.Text)+"'", App.SchoolName);

            for (int i = 0; i < grid1.Rows.Count - 1; i++)
            {
                if (Convert.ToString(grid1.Rows[i].Cells[0].Value) == "") continue;
                {

                    if (grid1.Rows[i].Cells[1].Value == null) grid1.Rows[i].Cells[1].Value = "0";
                    if (grid1.Rows[i].Cells[2].Value == null) grid1.Rows[i].Cells[2].Value = "0";
                    if (grid1.Rows[i].Cells[4].Value == null) grid1.Rows[i].Cells[4].Value = DateTime.Now.ToShortDateString();
                    if (grid1.Rows[i].Cells[3].Value == null) grid1.Rows[i].Cells[3].Value = "1";
                    if (grid1.Rows[i].Cells[5].Value == null) grid1.Rows[i].Cells[5].Value = " ";

                }

                var h = "insert into examt(name,exam,maxd,mind,per,exdate,comment,serial) values("+"'"+Quote(Tname.Text)+"'"+",";

                h = h + DataAccess.ExecVal("select reference from exams where description='" + Quote(grid1.Rows[i].Cells[0].Value.ToString()) + "'", App.SchoolName);
                h = h + "," + Number(grid1.Rows[i].Cells[1].Value.ToString()) + "," + Number(grid1.Rows[i].Cells[2].Value.ToString()) + "," + Number(grid1.Rows[i].Cells[3].Value.ToString()) + ",'" + Quote(grid1.Rows[i].Cells[4].Value.ToString()) + "','" + Quote(grid1.Rows[i].Cells[5].Value.ToString()) + "'," + (i + 1) +")";

                DataAccess.Exec(h, App.SchoolName);

            }

            // Reloads the names so that a new template appears in the list; this also clears the
            // typed name.
            LoadNames();


        }
    }

    
}
