/*
 * Shows and edits the settlement lines for one cash-out record, identified by Ref and Id. The
 * constructor builds the grid columns, fills the amount and payee labels, then loads any stored
 * lines through GetSettlement. Cell edits and double-clicks fill account, project and phase data
 * into rows. CalcSett keeps the Stand label equal to the cash-out amount minus the sum of the
 * Value column. Settle_Click collects the rows into a Monyr and saves it.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace DorsaLia {
  public partial class LoanSet : Form {
    public string Id;
    public string Ref;

    public LoanSet(string rf, string id) {
      InitializeComponent();
      if (App.Lang == 0) App.Rtl(this);
      App.LoadTheme(this);

      ShapGrid();
      Ref = rf;
      Id = id;
      Grid3.CellEndEdit += new DataGridViewCellEventHandler(gride);
      Grid3.CellDoubleClick += new DataGridViewCellEventHandler(grid3click);
      // Only the second row of the result is read, so Amount and Payee stay empty unless the query
      // returns more than one row.
      List<List<string>> re = DataAccess.ExecQuary("select amount,payee from cashout where ref=" + SqlNum(Ref) + " and id=" + SqlNum(Id), App.TransName);
      if (re.Count > 1) {
        Amount.Text = re[1][0];
        Payee.Text = DataAccess.ExecVal("select descx from enterprise where serial=" + SqlNum(re[1][1]), App.DataName);
      }
      GetSettlement();
    }

    /// <summary>
    /// Returns the trimmed text only when every character is a digit, '.' or '-'. Null, blank or
    /// any other character gives "0", so " 12 " becomes "12" and "12a" becomes "0".
    /// </summary>
    private static string SqlNum(string v) {
      if (string.IsNullOrEmpty(v)) return "0";
      string t = v.Trim();
      if (t.Length == 0) return "0";
      foreach (char c in t) {
        if (!char.IsDigit(c) && c != '.' && c != '-') return "0";
      }
      return t;
    }

    /// <summary>
    /// After column 0 is edited, the typed code is looked up. The row's Tag gets the item serial,
    /// column 1 its name and column 3 today's date, and any exception during this is ignored. An
    /// edit in any other column recomputes the remaining balance.
    /// </summary>
    private void gride(object sender, DataGridViewCellEventArgs e) {
      if (e.ColumnIndex == 0) {
        try {
          Item it = Item.GetByRef(Grid3.CurrentCell.Value.ToString(), 0);
          Grid3.CurrentRow.Tag = it.Serial;
          Grid3.CurrentRow.Cells[1].Value = it.Descx;
          Grid3.CurrentRow.Cells[3].Value = DateTime.Now.ToString(App.DateFormat);
        } catch (Exception) { }
      } else CalcSett();
    }

    /// <summary>
    /// Both branches must keep the order code, name (read-only), value, date, comment, project,
    /// phase, because the other methods address cells by indexes 0 to 6.
    /// </summary>
    private void ShapGrid() {

      int idx;
      if (App.Lang == 0) {
        idx = Grid3.Columns.Add("", "رقم");
        Grid3.Columns[idx].Width = 60;
        idx = Grid3.Columns.Add("", "إسم الحساب");
        Grid3.Columns[idx].Width = 160;
        Grid3.Columns[idx].ReadOnly = true;
        idx = Grid3.Columns.Add("", "قيمة");
        Grid3.Columns[idx].Width = 60;
        idx = Grid3.Columns.Add("", "تاريخ");
        Grid3.Columns[idx].Width = 90;
        idx = Grid3.Columns.Add("", "ملاحظات");
        Grid3.Columns[idx].Width = 160;
        idx = Grid3.Columns.Add("", "المشروع");
        Grid3.Columns[idx].Width = 160;
        idx = Grid3.Columns.Add("", "المرحلة");
        Grid3.Columns[idx].Width = 160;

      } else {
        idx = Grid3.Columns.Add("", "Code");
        Grid3.Columns[idx].Width = 60;
        idx = Grid3.Columns.Add("", "Name");
        Grid3.Columns[idx].Width = 160;
        idx = Grid3.Columns.Add("", "Value");
        Grid3.Columns[idx].Width = 60;
        idx = Grid3.Columns.Add("", "Date");
        Grid3.Columns[idx].Width = 90;
        idx = Grid3.Columns.Add("", "Comment");
        Grid3.Columns[idx].Width = 160;

        idx = Grid3.Columns.Add("", "Project");
        Grid3.Columns[idx].Width = 160;
        idx = Grid3.Columns.Add("", "Phase");
        Grid3.Columns[idx].Width = 160;

      }
    }

    private void grid3click(object sender, DataGridViewCellEventArgs e) {
      // Appends one new row per returned choice instead of changing the clicked row.
      if (e.ColumnIndex == 1) {
        bro br = new bro("", "enterprise");
        br.ShowDialog();
        for (int i = 0; i < App.Choices.Count; i++) {
          int idx = Grid3.Rows.Add();
          Grid3.Rows[idx].Tag = App.Choices[i].Serial;
          Grid3.Rows[idx].Cells[0].Value = App.Choices[i].Ref;
          Grid3.Rows[idx].Cells[1].Value = App.Choices[i].Descx;
          Grid3.Rows[idx].Cells[3].Value = DateTime.Now.ToString(App.DateFormat);
        }
      }
      if (e.ColumnIndex == 5) {
        prchoose pc = new prchoose();
        pc.ShowDialog();
        // The first choice fills the project cell and the second the phase cell, so fewer than two
        // choices leaves the row unchanged.
        if (App.Choices.Count > 1) {
          Grid3.CurrentRow.Cells[5].Tag = App.Choices[0].Serial;
          Grid3.CurrentRow.Cells[5].Value = App.Choices[0].Descx;
          Grid3.CurrentRow.Cells[6].Tag = App.Choices[1].Serial;
          Grid3.CurrentRow.Cells[6].Value = App.Choices[1].Descx;
        }
      }
    }

    /// <summary>
    /// Rebuilds the grid from the stored transactions. The row Tag holds the account code, and the
    /// Tag of cells 5 and 6 holds the project and phase keys, whose names are looked up for
    /// display.
    /// </summary>
    public void GetSettlement() {
      Grid3.Rows.Clear();
      Monyr mnr = new Monyr();
      mnr.GetTrans(Ref, Id);
      for (int i = 0; i < mnr.Recs.Count; i++) {
        int x = Grid3.Rows.Add();
        Item IT = Item.GetBySerial(mnr.Recs[i].Code);
        Grid3.Rows[x].Tag = mnr.Recs[i].Code;
        Grid3.Rows[x].Cells[0].Value = IT.Ref;
        Grid3.Rows[x].Cells[1].Value = IT.Descx;
        Grid3.Rows[x].Cells[2].Value = mnr.Recs[i].Amount;
        Grid3.Rows[x].Cells[3].Value = mnr.Recs[i].Date;
        Grid3.Rows[x].Cells[4].Value = mnr.Recs[i].Comment;

        Grid3.Rows[x].Cells[5].Tag = mnr.Recs[i].Proj;
        Grid3.Rows[x].Cells[5].Value = DataAccess.ExecVal("select descx from projectd where ref=" + SqlNum(mnr.Recs[i].Proj), App.DataName);
        Grid3.Rows[x].Cells[6].Tag = mnr.Recs[i].Phase;
        Grid3.Rows[x].Cells[6].Value = DataAccess.ExecVal("select descx from phased where serial=" + SqlNum(mnr.Recs[i].Phase), App.DataName);
      }
      CalcSett();
    }

    private void CalcSett() {
      double sum = 0;
      // Stops one row early to skip the grid's trailing new-row line. Cells that fail to parse
      // count as zero, so with an amount of 500 and values 120, 80 and "x", Stand shows 300.
      for (int i = 0; i < Grid3.Rows.Count - 1; i++) {
        try {
          sum += double.Parse(Grid3.Rows[i].Cells[2].Value.ToString());
        } catch (Exception) { }
      }
      try {
        Stand.Text = (double.Parse(Amount.Text) - sum).ToString(App.Format);
      } catch (Exception) { }
    }

    void Settle_Click(object sender, EventArgs e) {
      Cursor = Cursors.WaitCursor;
      Monyr mnr = new Monyr(Stand.Text, Ref, Id);
      mnr.Ref = Ref;
      mnr.Id = Id;
      mnr.Date = Sdate.Value.ToShortDateString();
      // Only rows with both an account Tag and a value become records. The `&` evaluates both
      // checks, which is harmless because neither check throws.
      for (int i = 0; i < Grid3.Rows.Count; i++) {
        if (Grid3.Rows[i].Tag != null & Grid3.Rows[i].Cells[2].Value != null) {
          Mony mn = new Mony();
          mn.Code = Grid3.Rows[i].Tag.ToString();
          mn.Amount = Grid3.Rows[i].Cells[2].Value.ToString();
          // Today's date stays as the fallback when column 3 is empty or does not parse.
          mn.Date = DateTime.Now.ToString(App.DateFormat);
          try {
            mn.Date = DateTime.Parse(Grid3.Rows[i].Cells[3].Value.ToString()).ToString(App.DateFormat);
          } catch (Exception) { }
          if (Grid3.Rows[i].Cells[4].Value != null) mn.Comment = Grid3.Rows[i].Cells[4].Value.ToString();

          if (Grid3.Rows[i].Cells[5].Tag != null) mn.Proj = Grid3.Rows[i].Cells[5].Tag.ToString();

          if (Grid3.Rows[i].Cells[6].Tag != null) mn.Phase = Grid3.Rows[i].Cells[6].Tag.ToString();

          mnr.Recs.Add(mn);
        }
      }
      // Save receives the remaining balance, Ref and Id from the constructor, plus the settlement
      // date and every collected line.
      mnr.Save();
      Cursor = Cursors.Default;
    }
  }
}
