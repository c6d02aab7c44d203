/*
 * Loads a party from its enterprise row, a detail table and a branch table, and writes the detail
 * and branch tables back. Table and Tabled default to cust and custb, and the constructor reads
 * them straight away, so changing them afterwards only affects Save. Save rebuilds the detail row
 * and all branch rows for the serial by delete-then-insert, numbering and naming any branch that
 * lacks a number or name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// One branch row of the Tabled table. Area and Typed default to "0" because Save passes them
    /// through Num. Phone3, Fax3, Ctc3 and Email are neither loaded nor saved by Payee.
    /// </summary>
    public class Branch {
        
        public override string ToString()
        {
            return this.Description;
        }


        public string branch;
        public string Description;
        public string Address;
        public string Phone1;
        public string Phone2;
        public string Phone3;
        public string Fax1;
        public string Fax2;
        public string Fax3;
        public string Ctc1;
        public string Ctc2;
        public string Ctc3;
        public string Area = "0";
        public string Typed = "0";
        public string Email = "";
        
    }
    public class Payee
    {
        public string Reference;
        public string Code;
        public string Type;
        public string Serial;
        public List<Branch> Branches;
        public string Table = "cust";
        public string Tabled = "custb";
        public string Description = "";
        /// <summary>
        /// The numeric fields default to text values ("0", or "-1" for Price) so Save's Num checks
        /// pass when the detail row is missing or its columns are empty.
        /// </summary>
        public string Limit="0";
        public string Price="-1";
        public string Typed="0";
        public string Area="0";
        public string Status="0";
        public string Credit="0";
        public string Sales="0";

        private static string Num(string value)
        {
            decimal d;
            if (value == null || !decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw new FormatException("Invalid numeric value: " + value);
            return value;
        }

        /// <summary>
        /// Serial must be numeric, or Num throws before any query runs. Empty detail columns are
        /// skipped so the defaults stay. The detail table's type column is fetched, but Type comes
        /// from enterprise.
        /// </summary>
        public Payee(string serial)
        {
            Branches = new List<Branch>();
            this.Serial = serial;
            List<List<string>> str = DataAccess.ExecQuary("select ref,code,type,descx from enterprise where serial=" + Num(this.Serial), App.DataName);
            if (str.Count > 1)
            {

                Reference = str[1][0];
                Code = str[1][1];
                Type = str[1][2];
                Description = str[1][3];
            }

            str = DataAccess.ExecQuary("select type,typed,limit,area,status,credit,sales,price from " + this.Table + " where serial=" + Num(this.Serial), App.DataName);
            if (str.Count > 1)
            {
                if (str[1][1] != "") Typed = str[1][1];
                if (str[1][2] != "") Limit = str[1][2];
                if (str[1][3] != "") Area = str[1][3];
                if (str[1][4] != "") Status = str[1][4];
                if (str[1][5] != "") Credit = str[1][5];
                if (str[1][6] != "") Sales = str[1][6];
                if (str[1][7] != "") Price = str[1][7];
            }

            
            // Branch columns are mapped by position; Area and Typed keep their defaults when
            // empty.
            str = DataAccess.ExecQuary("select descx,address,phone1,phone2,fax1,fax2,ctc1,ctc2,branch,area,typed from " + this.Tabled + " where serial=" + Num(this.Serial), App.DataName);
            for (int i = 1; i < str.Count; i++)
            {
                Branch br = new Branch();
                br.Description = str[i][0];
                br.Address = str[i][1];
                br.Phone1 = str[i][2];
                br.Phone2 = str[i][3];
                br.Fax1 = str[i][4];
                br.Fax2 = str[i][5];
                br.Ctc1 = str[i][6];
                br.Ctc2 = str[i][7];
                br.branch = str[i][8];
                if (str[i][9] != "") br.Area = str[i][9];
                if (str[i][10] != "") br.Typed = str[i][10];

                this.Branches.Add(br);
            }
        }

        /// <summary>
        /// Description and Reference are first refreshed from enterprise, with Description taking
        /// the code column. Each statement runs through its own Exec call rather than as one batch.
        /// </summary>
        public void Save()
        {
            List<List<string>> str = DataAccess.ExecQuary("select code,ref from enterprise where serial=" + Num(this.Serial), App.DataName);
            if (str.Count > 1)
            {
                Description = str[1][0];
                Reference = str[1][1];
            }


            DataAccess.Exec("delete from " + this.Table + " where serial=" + Num(this.Serial), App.DataName);
            string sq = "insert into " + this.Table + "(serial,code,ref,descx,[type],typed,limit,area," +
                        "status,credit,sales,price) values(";
            // Num runs after the delete above has executed, so a null or non-numeric field throws
            // with the old detail row already removed. Type, for example, is null when no
            // enterprise row exists.
            sq = sq + Num(this.Serial) + ",'" + SqlText.Escape(this.Reference) + "','" + SqlText.Escape(this.Code) + "','" + SqlText.Escape(Description) + "'," + Num(this.Type) + "," +
                 Num(this.Typed) +"," + Num(this.Limit) + "," + Num(this.Area) + "," + Num(this.Status) + "," + Num(this.Credit) +
                 "," + Num(this.Sales) + "," + Num(this.Price) + ")";
            DataAccess.Exec(sq, App.DataName);


            DataAccess.Exec("delete from " + this.Tabled + " where serial=" + Num(this.Serial), App.DataName);

            // Prefix for generated branch names: English when App.Lang is 1, Arabic otherwise.
            string fr="فرع ";
            if (App.Lang == 1)
                fr = "Branch ";

            for (int i = 0; i < this.Branches.Count; i++)
            {

                // Missing numbers and names are written onto the Branch objects themselves, by
                // list position. With the added space, a third unnamed branch in English becomes
                // branch "3" with the name "Branch  3", which has two spaces.
                if (this.Branches[i].branch == null) this.Branches[i].branch = (i + 1).ToString();
                if (this.Branches[i].branch == "") this.Branches[i].branch = (i + 1).ToString();

                if (this.Branches[i].Description == null) this.Branches[i].Description = fr + " " + (i + 1).ToString();
                if (this.Branches[i].Description == "") this.Branches[i].Description = fr + " " + (i + 1).ToString();

                sq = "insert into " + this.Tabled + "(serial,descx,address,phone1,phone2,fax1,fax2,ctc1,ctc2,branch,area,typed) values(";
                sq = sq + Num(this.Serial) + ",'" + SqlText.Escape(this.Branches[i].Description) + "','" + SqlText.Escape(this.Branches[i].Address) + "','" +
                    SqlText.Escape(this.Branches[i].Phone1) + "','" + SqlText.Escape(this.Branches[i].Phone2) + "','" + SqlText.Escape(this.Branches[i].Fax1) + "','" +
                        SqlText.Escape(this.Branches[i].Fax2) + "','" + SqlText.Escape(this.Branches[i].Ctc1) + "','" + SqlText.Escape(this.Branches[i].Ctc2) + "'," +
                        Num(this.Branches[i].branch) + "," + Num(this.Branches[i].Area) + "," + Num(this.Branches[i].Typed)+ ")";
                DataAccess.Exec(sq, App.DataName);

            }

        }


    }
    }
