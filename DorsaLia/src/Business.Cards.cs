using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorsaLia
{
    public partial class Business
    {
        public static void GetCardssb(DateTime Sdate, DateTime Edate, string DbName, string Payee, string Store,double Qty, List<Statement> Cs, string Payeex)
        {
            string s4 = "";
            string s5 = "";
            string s6 = "";
            if (Store != "") s4 = " and store=" + Store;
            if (Store != "") s5 = " and fromx=" + Store;
            if (Store != "") s6 = " and tox=" + Store;
            string Bonus = "+bonus ";
            if (Payee == "") Payee = "0";
            string m;
            m = "مشتريات";
            if (App.Lang == 1) m = "Purchase";
            if (App.Lang == 0) m += " بندل";else m += " Bundel";
            Monitor mon = new Monitor();
            mon.TopMost = true;
            UpdateCards(Cs, 1, Sdate, Edate, "pinvd", DbName, 0, m, Payee, s4, Bonus, Qty, Payeex, mon);
            m = "مرتجع مشتريات";
            if (App.Lang == 1) m = "Purchase Ret.";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 2, Sdate, Edate, "rpinvd", DbName, 1, m, Payee, s4, Bonus, Qty, Payeex, mon);
            m = "مبيعات";
            if (App.Lang == 1) m = "Sales";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 3, Sdate, Edate, "sinvd", DbName, 1, m, Payee, s4, Bonus, Qty, Payeex, mon);
            m = "مرتجع مبيعات";
            if (App.Lang == 1) m = "Sales Ret.";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 4, Sdate, Edate, "rsinvd", DbName, 0, m, Payee, s4, Bonus, Qty, Payeex, mon);
            m = "إضافة";
            if (App.Lang == 1) m = "Recieve";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 5, Sdate, Edate, "pnoted", DbName, 0, m, Payee, s4, "", Qty, Payeex, mon);
            m = "مرتجع إضافة";
            if (App.Lang == 1) m = "Recieve Ret.";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 6, Sdate, Edate, "rpnoted", DbName, 1, m, Payee, s4, "", Qty, Payeex, mon);
            m = "صرف";
            if (App.Lang == 1) m = "Deliver";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 7, Sdate, Edate, "snoted", DbName, 1, m, Payee, s4, "", Qty, Payeex, mon);
            m = "مرتجع صرف";
            if (App.Lang == 1) m = "Deliver Ret.";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 8, Sdate, Edate, "rsnoted", DbName, 0, m, Payee, s4, "", Qty, Payeex, mon);
            m = "تسوية";
            if (App.Lang == 1) m = "Settlment";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 9, Sdate, Edate, "iteme", DbName, 1, m, Payee, s4, "", Qty, Payeex, mon);
            m = "تحويل";
            if (App.Lang == 1) m = "Transfere";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 10, Sdate, Edate, "trans", DbName, 1, m, Payee, s5, "", Qty, Payeex, mon);
            m = "تحويل";
            if (App.Lang == 1) m = "Transfere";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 10, Sdate, Edate, "trans", DbName, 0, m, Payee, s6, "", Qty, Payeex, mon);
            m = "صادر تشغيل";
            if (App.Lang == 1) m = "Processing";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 11, Sdate, Edate, "exprocq", DbName, 1, m, Payee, s4, "", Qty, Payeex, mon);
            m = "وارد تشغيل";
            if (App.Lang == 1) m = "Processing";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 12, Sdate, Edate, "exprocd", DbName, 0, m, Payee, s4, "", Qty, Payeex, mon);
            m = "صادر تشغيل";
            if (App.Lang == 1) m = "Processing";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 13, Sdate, Edate, "exprocd", DbName, 1, m, Payee, s4, "", Qty, Payeex, mon);
            m = "وارد تشغيل";
            if (App.Lang == 1) m = "Processing";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 14, Sdate, Edate, "exprocq", DbName, 0, m, Payee, s4, "", Qty, Payeex, mon);
            m = "إنتاح";
            if (App.Lang == 1) m = "Production";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 15, Sdate, Edate, "proddx", DbName, 0, m, Payee, s4, "", Qty, Payeex, mon);
            m = "للإنتاج";
            if (App.Lang == 1) m = "For Production";
            if (App.Lang == 0) m += " بندل"; else m += " Bundel";
            UpdateCards(Cs, 16, Sdate, Edate, "proddy", DbName, 1, m, Payee, s4, "", Qty, Payeex, mon);
            mon.Close();
        }
        public static void GetCardsp(DateTime Sdate, DateTime Edate, string DbName, string Payee, string Store, double Qty, List<Statement> Cs, string Payeex,int prop,int unit)
        {
            string s4 = "";
            string s5 = "";
            string s6 = "";
            if (Store != "") s4 = " and store=" + Store;
            if (Store != "") s5 = " and fromx=" + Store;
            if (Store != "") s6 = " and tox=" + Store;
            string Bonus = "+bonus ";
            if (Payee == "") Payee = "0";
            string s;
            s = "مشتريات";
            if (App.Lang == 1) s = "Purchase";
            Monitor mon = new Monitor();
            mon.TopMost = true;
            UpdateCardsp(Cs, 1, Sdate, Edate, "pinvd", DbName, 0, s, Payee, s4, Bonus, Qty, Payeex, mon,prop,unit);
            s = "مرتجع مشتريات";
            if (App.Lang == 1) s = "Purchase Ret.";
            UpdateCardsp(Cs, 2, Sdate, Edate, "rpinvd", DbName, 1, s, Payee, s4, Bonus, Qty, Payeex, mon, prop, unit);
            s = "مبيعات";
            if (App.Lang == 1) s = "Sales";
            UpdateCardsp(Cs, 3, Sdate, Edate, "sinvd", DbName, 1, s, Payee, s4, Bonus, Qty, Payeex, mon, prop, unit);
            s = "مرتجع مبيعات";
            if (App.Lang == 1) s = "Sales Ret.";
            UpdateCardsp(Cs, 4, Sdate, Edate, "rsinvd", DbName, 0, s, Payee, s4, Bonus, Qty, Payeex, mon, prop, unit);
            s = "تسوية";
            if (App.Lang == 1) s = "Settlment";
            UpdateCardsp(Cs, 9, Sdate, Edate, "iteme", DbName, 1, s, Payee, s4, "", Qty, Payeex, mon, prop, unit);
            s = "تحويل وحدات";
            if (App.Lang == 1) s = "Unit Convertion";
            UpdateCardsp(Cs, 9, Sdate, Edate, "itemc", DbName, 1, s, Payee, s4, "", Qty, Payeex, mon, prop, unit);
            s = "تحويل";
            if (App.Lang == 1) s = "Transfere";
            UpdateCardsp(Cs, 10, Sdate, Edate, "trans", DbName, 1, s, Payee, s5, "", Qty, Payeex, mon, prop, unit);
            s = "تحويل";
            if (App.Lang == 1) s = "Transfere";
            UpdateCardsp(Cs, 10, Sdate, Edate, "trans", DbName, 0, s, Payee, s6, "", Qty, Payeex, mon, prop, unit);
            mon.Close();
        }

public static List<Statement> GetCards(DateTime Sdate, DateTime Edate, string DbName, string Payee, string Store)
        {
            List<Statement> Cs = new List<Statement>();
            GetCardss(Sdate, Edate, DbName,Payee,Store,1,Cs,Payee);
            List<List<string>> T = DataAccess.ExecQuary("select serial,qty from bundel where item=" + Payee, App.DataName);
            for (int i = 1; i < T.Count; i++)
            {
                GetCardssb(Sdate, Edate, DbName, T[i][0], Store, double.Parse(T[i][1]), Cs, Payee);
            }
            for (int i = 0; i < Cs.Count; i++)
            {
                Cs[i].Sort();
            }
            if (Cs.Count == 0 & Payee!="")
            {
                Statement Cs0 = new Statement(Payee, Sdate, Store);
                Cs.Add(Cs0);
            }
            return Cs;
        }
        public static List<Statement> GetCards(DateTime Sdate, DateTime Edate, string DbName, string Payee, string Store,int prop,int unit)
        {
            List<Statement> Cs = new List<Statement>();
            GetCardsp(Sdate, Edate, DbName, Payee, Store, 1, Cs, Payee,prop,unit);
            for (int i = 0; i < Cs.Count; i++)
            {
                Cs[i].Sort();
            }
            if (Cs.Count == 0 & Payee != "")
            {
                Statement Cs0 = new Statement(Payee, Sdate, Store,prop,unit);
                Cs.Add(Cs0);
            }
            return Cs;
        }

        public static void UpdateCards(List<Statement> Cs, int Type, DateTime Sdate, DateTime Edate, string Table, string DbName, int Debit, string Desc, string Payee, string Store, string Bonus, double Qty, string Payeex,Monitor mon)
        {
            string s7 = " خارجية";
            if (App.Lang == 1) s7 = "Forign ";
            mon.Refresh();
            List<List<string>> T;
            string s2="";
            if (Payee != "0")
            {
               s2=  " and item=" + Payee;
            }
            string s9 = "";
            if (Table == "pinvd") s9 = ",lc";
            switch (Table)
            {
                case "iteme":
                    T = DataAccess.ExecQuary("select ref,id,date,qty,item,type,store,prop from " + Table + " where date>=" + App.PrepDate(Sdate)
                        + " and date<=" + App.PrepDate(Edate) + s2 + Store, DbName);
                    for (int i = 1; i < T.Count; i++)
                    {
                        T[i][3] = (double.Parse(T[i][3]) * Qty).ToString();
                        mon.label1.Text = "Processing " + i.ToString() + "/" + T.Count.ToString();
                        mon.Refresh();
                       Stat s1 = new Stat();
                       s1.Date = DateTime.Parse(T[i][2]);
                        s1.Ref = T[i][0];
                        s1.Id = T[i][1];
                       if (T[i][5] == "1") s1.Debit = double.Parse(T[i][3]); else s1.Credit = double.Parse(T[i][3]);
                       s1.Type = Type;
                       string s8 = "";
                       if (T[i][7] != "0") s8 = " " + DataAccess.ExecVal("select descx from pdatad where ref=" + T[i][7], App.DataName);
                       s1.Desc = Desc + s8;
                      int m1 = 0;
                      for (int j = 0; j < Cs.Count; j++)
                      {
                          if (Cs[j].Serial == Payeex)
                          {
                              m1 = 1;
                              Cs[j].States.Add(s1);
                              break;
                          }
                      }
                      if (m1 == 0)
                      {
                          Statement C;
                          if (Store != "") C=new Statement(Payeex, Sdate, T[i][6]);else C=new Statement(T[i][4], Sdate, "");
                          C.States.Add(s1);
                          Cs.Add(C);
                      }
                    }
                    return;
                case "itemc":
                    T = DataAccess.ExecQuary("select ref,id,date,qtyf,item,store from " + Table + " where date>=" + App.PrepDate(Sdate)
                       + " and date<=" + App.PrepDate(Edate) + s2 + Store, DbName);
                    for (int i = 1; i < T.Count; i++)
                    {
                        T[i][3] = (double.Parse(T[i][3]) * Qty).ToString();
                        mon.label1.Text = "Processing " + i.ToString() + "/" + T.Count.ToString();
                        mon.Refresh();
                        Stat s1 = new Stat();
                        s1.Date = DateTime.Parse(T[i][2]);
                        s1.Ref = T[i][0];
                        s1.Id = T[i][1];
                        s1.Debit = double.Parse(T[i][3]);
                        s1.Type = Type;
                        string s8 = "";
                        s1.Desc = Desc + s8;
                        int m1 = 0;
                        for (int j = 0; j < Cs.Count; j++)
                        {
                            if (Cs[j].Serial == Payeex)
                            {
                                m1 = 1;
                                Cs[j].States.Add(s1);
                                break;
                            }
                        }
                        if (m1 == 0)
                        {
                            Statement C;
                            if (Store != "") C = new Statement(Payeex, Sdate, T[i][5]); else C = new Statement(T[i][4], Sdate, "");
                            C.States.Add(s1);
                            Cs.Add(C);
                        }
                    }
                    s2 = s2.Replace("item", "itemx");
                    T = DataAccess.ExecQuary("select ref,id,date,qtyt,itemx,store from " + Table + " where date>=" + App.PrepDate(Sdate)
                       + " and date<=" + App.PrepDate(Edate) + s2 + Store, DbName);
                    for (int i = 1; i < T.Count; i++)
                    {
                        T[i][3] = (double.Parse(T[i][3]) * Qty).ToString();
                        mon.label1.Text = "Processing " + i.ToString() + "/" + T.Count.ToString();
                        mon.Refresh();
                        Stat s1 = new Stat();
                        s1.Date = DateTime.Parse(T[i][2]);
                        s1.Ref = T[i][0];
                        s1.Id = T[i][1];
                        s1.Credit = double.Parse(T[i][3]);
                        s1.Type = Type;
                        string s8 = "";
                        s1.Desc = Desc + s8;
                        int m1 = 0;
                        for (int j = 0; j < Cs.Count; j++)
                        {
                            if (Cs[j].Serial == Payeex)
                            {
                                m1 = 1;
                                Cs[j].States.Add(s1);
                                break;
                            }
                        }
                        if (m1 == 0)
                        {
                            Statement C;
                            if (Store != "") C = new Statement(Payeex, Sdate, T[i][5]); else C = new Statement(T[i][4], Sdate, "");
                            C.States.Add(s1);
                            Cs.Add(C);
                        }
                    }
                    return;
                case "trans":
                    if (Store != "")
                    {
                        int co = 0;
                        string Ser = ",fromx";
                        if (Store.Contains("tox"))
                        {
                            Ser = ",tox";
                            co = 1;
                        }
                        T = DataAccess.ExecQuary("select ref,id,date,qty,item" + Ser + ",prop from " + Table + " where date>=" + App.PrepDate(Sdate)
                            + " and date<=" + App.PrepDate(Edate) + s2 + Store, DbName);
                        for (int i = 1; i < T.Count; i++)
                        {
                            if (T[i][3] == "") T[i][3] = "0";
                            T[i][3] = (double.Parse(T[i][3]) * Qty).ToString();
                            mon.label1.Text = "Processing " + i.ToString() + "/" + T.Count.ToString();
                            mon.Refresh();
                            Stat s1 = new Stat();
                            s1.Date = DateTime.Parse(T[i][2]);
                            s1.Ref = T[i][0];
                            s1.Id = T[i][1];
                            if (Debit == 1) s1.Debit = double.Parse(T[i][3]); else s1.Credit = double.Parse(T[i][3]);
                            s1.Type = Type;
                            string s8 = "";
                            if (T[i][6] != "0")
                            {
                                s1.Prop = T[i][6];
                                s8 = " " + DataAccess.ExecVal("select descx from pdatad where ref=" + T[i][6], App.DataName);
                            }
                            if (s8 == "0") s8 = "";
                            s1.Desc = Desc + " " + s8;
                            string pay = "";
                            if (co == 0)
                            {
                                pay = DataAccess.ExecVal("select tox from trans where ref=" + T[i][0] + " and id=" + T[i][1], App.TransName);
                            }
                            else 
                            {
                                pay = DataAccess.ExecVal("select fromx from trans where ref=" + T[i][0] + " and id=" + T[i][1], App.TransName);
                            }
                            s1.Desc += " " + DataAccess.ExecVal("select descx from enterprise where serial=" + pay, App.DataName);
                            int m1 = 0;
                            for (int j = 0; j < Cs.Count; j++)
                            {
                                if (Cs[j].Serial == Payeex)
                                {
                                    m1 = 1;
                                    Cs[j].States.Add(s1);
                                    break;
                                }
                            }
                            if (m1 == 0)
                            {
                                Statement C;
                                if (Store != "") C = new Statement(T[i][4], Sdate, T[i][5]); else C = new Statement(Payeex, Sdate, "");
                                C.States.Add(s1);
                                Cs.Add(C);
                            }

                        }
                    }
                    return;
            }
            string w = "";
            if (Table == "proddx" || Table == "proddy") w = " and status=0";
            if (Type == 11 || Type == 12) w = " and typed=1";
            if (Type == 13 || Type == 14) w = " and typed=2";
                         T = DataAccess.ExecQuary("select ref,id,date,qty" + Bonus + ",item,store,prop" + s9 + " from " + Table + " where date>=" + App.PrepDate(Sdate)
                             + " and date<=" + App.PrepDate(Edate) + s2 + Store + w, DbName);
                    for (int i = 1; i < T.Count; i++)
                    {
                        T[i][3] = (double.Parse(T[i][3]) * Qty).ToString();
                        mon.label1.Text = "Processing " + i.ToString() + "/" + T.Count.ToString();
                        mon.Refresh();
                    Stat s1=new Stat();
                      s1.Date=DateTime.Parse(T[i][2]);
                     s1.Ref = T[i][0];
                        s1.Id = T[i][1];
                        switch (Table)
                        {
                            case "pnoted":
                            case "rpnoted":
                            case "snoted":
                            case "rsnoted":
                                string s = DataAccess.ExecVal("select payee from " + Table + " where ref=" + T[i][0] + " and id=" + T[i][1] + " and item=" + T[i][4], App.TransName);
                                s1.Desc += " " + DataAccess.ExecVal("select descx from enterprise where serial=" + s, App.DataName);
                                break;
                            case "pinvd":
                            case "rpinvd":
                            s1.Cost = DataAccess.ExecVal("select total from " + Table + " where ref=" + T[i][0] + " and id=" + T[i][1] 
                                    + " and item=" + T[i][4], App.TransName);
                                s = DataAccess.ExecVal("select payee from " + Table + " where ref=" + T[i][0] + " and id=" + T[i][1] + " and item=" + T[i][4], App.TransName);
                                s1.Desc += " " + DataAccess.ExecVal("select descx from enterprise where serial=" + s, App.DataName);
                                break;
                            case "sinvd":
                            case "rsinvd":
                                s1.Cost = DataAccess.ExecVal("select cost from " + Table + " where ref=" + T[i][0] + " and id=" + T[i][1]
                                    + " and item=" + T[i][4], App.TransName);
                                s = DataAccess.ExecVal("select payee from " + Table + " where ref=" + T[i][0] + " and id=" + T[i][1] + " and item=" + T[i][4], App.TransName);
                                s1.Desc += " " + DataAccess.ExecVal("select descx from enterprise where serial=" + s, App.DataName);
                                break;

                        }
                       if ((Type >= 11 & Type <= 14) &  T[i][3].StartsWith("-"))
                       {
                           T[i][3] = T[i][3].Substring(1);
                           if (Debit == 1) s1.Credit = double.Parse(T[i][3]); else s1.Debit = double.Parse(T[i][3]);
                           string s11 = "Return ";
                           if (App.Lang == 0) s11 = "مرتجع ";
                           s1.Desc = s11 + s1.Desc;
                       }
                       else
                       {
                           if (Debit == 1) s1.Debit = double.Parse(T[i][3]); else s1.Credit = double.Parse(T[i][3]);
                       }
                       s1.Type = Type;
                       string s8 = "";
                       if (T[i][6] != "0")
                       {
                           s1.Prop = T[i][6];
                           s8 = " " + DataAccess.ExecVal("select descx from pdatad where ref=" + T[i][6], App.DataName);
                       }
                       if (Table == "snoted")
                       {
                           string r = DataAccess.ExecVal("select flag from snote where ref=" + T[i][0] + " and id=" + T[i][1], App.TransName);
                           if (r == "1")
                           {
                               if (App.Lang == 0) s1.Desc = "حجز"; else s1.Desc = "Reserve";
                           }
                       }
                       if (s8 == "0") s8 = "";
                       s1.Desc = s1.Desc + " " + Desc + s8;
                       if (s9 != "")
                       {
                           s1.Lc=T[i][7];
                           if (s1.Lc == "1") s1.Desc += s7;
                       }
                       int m1 = 0;
                       for (int j = 0; j < Cs.Count; j++)
                       {
                           if (Cs[j].Serial == Payeex)
                           {
                               m1 = 1;
                               Cs[j].States.Add(s1);
                               break;
                           }
                       }
                       if (m1 == 0)
                       {
                           Statement C;
                           if (Store != "") C = new Statement(Payeex, Sdate, T[i][5]); else C = new Statement(T[i][4], Sdate, "");
                           C.States.Add(s1);
                           Cs.Add(C);
                       }
                    }
        }
    }
}
