/*
 * Keeps the Mony rows filed under one ref and id in the monyr table, plus a receipt for the
 * remaining Stand amount when a loan is attached. Save calls Delete first, which removes the old
 * rows and matching receipts in its own Exec. It then saves the settlement payment and runs the
 * inserts last. Query results are read from index 1 onward, skipping row 0.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DorsaLia
{
    public class Monyr
    {
        public string Ref;
        public string Id;
        public string Date;
        public string Proj = "0";
        public string Phase = "0";
        public string Stand = "0";
        public List<Mony> Recs;

        public string LoanRef;
        public string LoanID;
        public string LoanCurr;
        public string LoanRate;
        public Item Payee;

        public Monyr()
        {
            Recs = new List<Mony>();
        }

        /// <summary>
        /// Takes currency, rate and payee from the first matching cashout row. When there is no
        /// row, the loan fields stay null and Save writes no settlement payment.
        /// </summary>
        public Monyr(string stand, string rf, string id) {
            Recs = new List<Mony>();
            if (stand != "") Stand = stand;
            List<List<string>> L;
            L = DataAccess.ExecQuary("select curr,rate,payee from cashout where ref=" + Number(rf) + " and id=" + Number(id), App.TransName);
            if (L.Count > 1)
            {
                LoanRef = rf;
                LoanID = id;
                LoanCurr = L[1][0];
                LoanRate = L[1][1];
                Payee = Item.GetBySerial( L[1][2]);
            }
        }


        /// <summary>
        /// Receipts are found by comment text, so msg must be built exactly as Save builds it, with
        /// the same App.Lang choice.
        /// </summary>
        public static void Delete(string rf, string id) {
            List<string> L = new List<string>();
            L.Add("delete from monyr where ref=" + Number(rf) + " and id=" + Number(id));
            string msg = "باقي عهدة رقم " + rf;
            if (App.Lang == 1) msg = "Settlement For Loan " + rf;
            // The old receipt is taken back with its balance move before its row goes.
            List<List<string>> old = DataAccess.ExecQuary("select ref,id from cashin where comment=?", App.TransName, new object[] { msg });
            for (int i = 1; i < old.Count; i++)
                Business.DeletePayment(old[i][0], old[i][1], 2, 1);
            // Number has already thrown on a non-numeric rf before rf is placed in this literal.
            L.Add("delete from cashin where comment='" + msg + "'");
            DataAccess.Exec(L, App.TransName);
        }

        /// <summary>
        /// Doubles single quotes for use inside a SQL string literal, so it's becomes it''s; null
        /// is returned as null.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Only validates the text: "3e2" passes and is returned as "3e2", while "1,000" makes
        /// double.Parse throw.
        /// </summary>
        private static string Number(string value)
        {
            double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
            return value;
        }

        public void Save() {
            // Nothing is written unless both Ref and Id are non-empty.
            if (Ref != "" & Id != "")
            {
                Delete(Ref, Id);
                List<string> L = new List<string>();
                for (int i = 0; i < Recs.Count; i++)
                {
                    // Rows left with an empty date, or with a "0" project or phase, take the
                    // header's values.
                    if (Recs[i].Date == "") Recs[i].Date = Date;
                    if (Recs[i].Proj == "0") Recs[i].Proj = this.Proj;
                    if (Recs[i].Phase == "0") Recs[i].Phase =  this.Phase;
                    string k = "insert into monyr(ref,id,code,amount,[date],comment,proj,phase,descx) values(" + Number(Ref) + "," + Number(Id) + "," + Number(Recs[i].Code) + "," + Number(Recs[i].Amount) + ",'" + Quote(Recs[i].Date) + "','" + Quote(Recs[i].Comment) + "'," + Number(Recs[i].Proj) + "," + Number(Recs[i].Phase) + ",'"+ Quote(Recs[i].Descx) +"')";
                    L.Add(k);
                }
                // Runs only when Stand is non-zero and the loan constructor found a cashout row.
                if (Stand != "" & Stand != "0" & !string.IsNullOrEmpty(LoanID) & !string.IsNullOrEmpty(LoanRef))
                {
                    // Uses 2, the same first value that Delete passes to Business.DeletePayment.
                    Pay p = new Pay(2, App.TransName);
                    p.Amount = Stand;
                    p.Date = Date;
                    string msg = "باقي عهدة رقم " + LoanRef;
                    if (App.Lang == 1) msg = "Settlement For Loan " + LoanRef;
                    p.Comment = msg;
                    p.Curr = LoanCurr;
                    p.Rate = LoanRate;
                    p.Pdescx = Payee.Descx;
                    p.Payee = Payee.Serial;
                    p.Ptype = "0";
                    p.Save();
                }
                DataAccess.Exec(L, App.TransName);
            }
        }


        public void GetTrans(string rf, string id) {
            Ref = rf;
            Id = id;
            // Replaces Recs and reads columns by select position, so amount is index 4 and date is
            // index 3.
            Recs = new List<Mony>();
            List<List<string>> L;
            L = DataAccess.ExecQuary("select proj,phase,code,date,amount,comment,descx from monyr where ref=" + Number(Ref) + " and id=" + Number(Id), App.TransName);
            for (int i = 1; i < L.Count; i++)
            {
                Mony r = new Mony();
                r.Proj = L[i][0];
                r.Phase = L[i][1];
                r.Code = L[i][2];
                r.Amount = L[i][4];
                r.Date = L[i][3];
                // Keeps only the first ten characters of the stored date.
                if (r.Date.Length > 10) r.Date = r.Date.Substring(0, 10);
                r.Comment = L[i][5];
                r.Descx = L[i][6];
                Recs.Add(r);
            }
        }
    }
}
