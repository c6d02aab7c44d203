using System;
using System.Collections.Generic;

namespace DorsaLia
{
    public partial class Business
    {
        public static void UpdateDebitCredit(string Ref, string Id, string Type)
        {
            string txt = "pdebit"; string sign = "+";
            if (Type == "2") { txt = "pcredit"; sign = "-"; }
            List<string> sqlsAll = new List<string>();
            List<List<string>> data;
            string txt1 = "";
            List<List<string>> list = DataAccess.ExecQuary("select payee,amount*rate from " + txt + " where ref=" + Ref + " and id=" + Id,App.TransName);
            if (list.Count > 1)
            {
                string c = DataAccess.ExecVal("select count(*) from bal where serial=" + list[1][0],App.TransName);
                if (c != "" & c != "0")
                {
                    txt1 = "update bal set bal=bal" + sign + list[1][1] + " where serial=" + list[1][0];
                    sqlsAll.Add(txt1);
                }
                else
                {
                    data = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + list[1][0],App.DataName);
                    txt1 = "insert into bal(serial,typed,code,pid,bal,start) values(" + list[1][0] + "," + data[1][0] + ",'" + data[1][1] + "','" + data[1][2] + "'," + sign + list[1][1] + ",0)";
                    sqlsAll.Add(txt1);
                }
            }
            DataAccess.Exec(sqlsAll,App.TransName);
        }

        public static void DeleteDebitCredit(string Ref, string Id, string Type, int opt)
        {

            string txt = "pdebit";
            string txtb = "pdebitd";
            string sign = "-";
            if (Type == "2")
            {
                txt = "pcredit";
                txtb = "pcreditd";
                sign = "+";
            }

            List<string> sqlsAll = new List<string>();
            string txt1 = "";
            List<List<string>> list = DataAccess.ExecQuary("select payee,amount*rate from " + txt + " where ref=" + Ref + " and id=" + Id,App.TransName);
            if (list.Count > 1)
            {
                string c = DataAccess.ExecVal("select count(*) from bal where serial=" + list[1][0],App.TransName);
                if (c != "" & c != "0")
                {
                    txt1 = "update bal set bal=bal" + sign + list[1][1] + " where serial=" + list[1][0];
                    sqlsAll.Add(txt1);
                }
                else
                {
                    List<List<string>> list2 = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + list[1][0],App.DataName);
                    txt1 = "insert into bal(serial,typed,code,pid,bal,start) values(" + list[1][0] + "," + list2[1][0] + ",'" + list2[1][1] + "','" + list2[1][2] + "'," + sign + list[1][1] + ",0)";
                    sqlsAll.Add(txt1);
                }


            }

            sqlsAll.Add("delete from " + txt + " where ref=" + Ref + " and id=" + Id);
            sqlsAll.Add("delete from " + txtb + " where ref=" + Ref + " and id=" + Id);

            DataAccess.Exec(sqlsAll,App.TransName);


        }

        public static void DeleteWorkOrder(string Ref, string Id, int opt)
        {
            List<string> sqlsAll = new List<string>();
            string s = "";
            List<List<string>> list = DataAccess.ExecQuary("select payee,amount*rate from workord where ref=" + Ref + " and id=" + Id,App.TransName);
            if (list.Count > 1)
            {
                if (list[1][0] != "0")
                {
                    string c = DataAccess.ExecVal("select count(*) from bal where serial=" + list[1][0],App.TransName);
                    if (c != "" & c != "0")
                    {
                        s = "update bal set bal=bal-" + list[1][1] + " where serial=" + list[1][0];
                        sqlsAll.Add(s);
                    }
                    else
                    {
                        string type = DataAccess.ExecVal("select type from enterprise where serial=" + list[1][0],App.DataName);
                        s = "insert into bal(serial,typed,bal,start) values(" + list[1][0] + "," + type + ",-" + list[1][1] + ",0)";
                        sqlsAll.Add(s);
                    }
                }
                sqlsAll.Add("delete from workord where ref=" + Ref + " and id=" + Id);
                sqlsAll.Add("delete from equips where ref=" + Ref + " and id=" + Id);
                sqlsAll.Add("delete from dwork where ref=" + Ref + " and id=" + Id);
                sqlsAll.Add("delete from monyr where ref=" + Ref + " and id=" + Id);

                DeleteNote(Ref, Id, "3", 1);


                
            }

            DataAccess.Exec(sqlsAll,App.TransName);
            if (opt == 0) LogAction.Add("952", "0", Id, Ref, "", "3");

        }

        public static void UpdateWorkOrder(string Ref, string Id)
        {
            string s = "";
            List<string> sqlsAll = new List<string>();
            List<List<string>> list = DataAccess.ExecQuary("select payee,amount*rate from workord where ref=" + Ref + " and id=" + Id,App.TransName);
            if (list.Count > 1)
            {
                if (list[1][0] != "0")
                {
                    string c = DataAccess.ExecVal("select count(*) from bal where serial=" + list[1][0],App.TransName);
                    if (c != "" & c != "0")
                    {
                        s = "update bal set bal=bal+" + list[1][1] + " where serial=" + list[1][0];
                        sqlsAll.Add(s);
                    }
                    else
                    {
                        List<List<string>> list2 = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + list[1][0],App.DataName);
                        s = "insert into bal(serial,typed,code,pid,bal,start) values(" + list[1][0] + "," + list2[1][0] + ",'" + list2[1][1] + "','" + list2[1][2] + "'," + list[1][1] + ",0)";
                        sqlsAll.Add(s);
                    }
                }
            }


            DataAccess.Exec(sqlsAll,App.TransName);
        }

        public static void UpdateMony(string Ref, string Id, int Type)
        {
            string txt = "monyt";
            List<string> sqlsAll = new List<string>();
            string s = "";
            List<List<string>> list = DataAccess.ExecQuary("select payee,payeex,amount*rate from " + txt + " where ref='" + Ref + "' and id=" + Id,App.TransName);
            if (list.Count > 1)
            {
                string c = DataAccess.ExecVal("select count(*) from bal where serial=" + list[1][0],App.TransName);
                if (c != "" & c != "0")
                {
                    s = "update bal set bal=bal-" + list[1][2] + " where serial=" + list[1][0];
                    sqlsAll.Add(s);
                }
                else
                {
                    List<List<string>> list2 = DataAccess.ExecQuary("select type,code,pid from enterprise where serial=" + list[1][0],App.DataName);
                    s = "insert into bal(serial,typed,code,pid,bal,start) values(" + list[1][0] + "," + list2[1][0] + ",'" + list2[1][1] + "','" + list2[1][2] + "',-" + list[1][2] + ",0)";
                    sqlsAll.Add(s);
                }

                c = DataAccess.ExecVal("select count(*) from bal where serial=" + list[1][1],App.TransName);
                if (c != "" & c != "0")
                {
                    s = "update bal set bal=bal+" + list[1][2] + " where serial=" + list[1][1];
                    sqlsAll.Add(s);
                }
                else
                {
                    List<List<string>> list2 = DataAccess.ExecQuary("select type,code from enterprise where serial=" + list[1][1],App.DataName);
                    s = "insert into bal(serial,typed,code,bal,start) values(" + list[1][1] + "," + list2[1][0] + ",'" + list2[1][1] + "'," + list[1][2] + ",0)";
                    sqlsAll.Add(s);
                }
            }


            DataAccess.Exec(sqlsAll,App.TransName);
        }

        public static void DeleteMony(string Ref, string Id)
        {
            string txt = "monyt";
            List<string> sqlsAll = new List<string>();
            string s = "";
            List<List<string>> list = DataAccess.ExecQuary("select payee,payeex,amount*rate from " + txt + " where ref='" + Ref + "' and id=" + Id,App.TransName);
            if (list.Count > 1)
            {
                s = "update bal set bal=bal+" + list[1][2] + " where serial=" + list[1][0];
                sqlsAll.Add(s);
                s = "update bal set bal=bal-" + list[1][2] + " where serial=" + list[1][1];
                sqlsAll.Add(s);
                sqlsAll.Add("delete from " + txt + " where ref='" + Ref + "' and id=" + Id);
            }


            DataAccess.Exec(sqlsAll,App.TransName);
        }

        public static List<List<string>> GetOrders(string Payee, int Type)
        {
            string table = "porderd";
            if (Type > 2) table = "sorderd";
            List<List<string>> data = DataAccess.ExecQuary("select distinct ref,id from " + table + " where payee=" + Payee + " and qty-done-cqty>0", App.TransName);
            if (data.Count > 1) data.RemoveAt(0);
            return data;
        }

        public static List<List<string>> GetNotes(string Payee, int Type)
        {
            string table = "pnote";
            if (Type > 2) table = "snote";
            List<List<string>> data = DataAccess.ExecQuary("select distinct ref,id from " + table + " where payee=" + Payee, App.TransName);
            if (data.Count > 1) data.RemoveAt(0);
            return data;
        }

        public static List<List<string>> GetOffers(string Payee, int Type)
        {
            string table = "pofferd";
            if (Type > 2) table = "sofferd";
            List<List<string>> data = DataAccess.ExecQuary("select distinct ref,id from " + table + " where payee=" + Payee + " and qty-done-cqty>0", App.TransName);
            if (data.Count > 1) data.RemoveAt(0);
            return data;
        }

        public static List<Item> LoadOrders(string rf, string id, int Type)
        {
            List<Item> list = new List<Item>();
            string table = "porderd";
            if (Type > 2) table = "sorderd";
            List<List<string>> data = DataAccess.ExecQuary("select item,qty-cqty-done,price from " + table + " where ref=" + rf + " and id=" + id, App.TransName);
            for (int f = 1; f < data.Count; f++)
            {
                Item item = Item.GetBySerial(data[f][0]);
                item.Qty = data[f][1];
                item.Price = data[f][2];
                list.Add(item);
            }
            return list;
        }

        public static List<Item> LoadNotes(string rf, string id, int Type)
        {
            List<Item> list = new List<Item>();
            string table = "pnoted";
            if (Type > 2) table = "snoted";
            List<List<string>> data = DataAccess.ExecQuary("select item,qty,price from " + table + " where ref=" + rf + " and id=" + id, App.TransName);
            for (int f = 1; f < data.Count; f++)
            {
                Item item = Item.GetBySerial(data[f][0]);
                item.Qty = data[f][1];
                item.Price = data[f][2];
                list.Add(item);
            }
            return list;
        }

        public static List<Item> LoadOffers(string rf, string id, int Type)
        {
            List<Item> list = new List<Item>();
            string table = "pofferd";
            if (Type > 2) table = "sofferd";
            List<List<string>> data = DataAccess.ExecQuary("select item,qty-cqty-done,price from " + table + " where ref=" + rf + " and id=" + id, App.TransName);
            for (int f = 1; f < data.Count; f++)
            {
                Item item = Item.GetBySerial(data[f][0]);
                item.Qty = data[f][1];
                item.Price = data[f][2];
                list.Add(item);
            }
            return list;
        }

        public static void CancelOrder(string Ref, string Id, int Type)
        {
            string table = "porderd";
            if (Type > 2) table = "sorderd";
            string txt = "update " + table + " set cqty=qty-done where ref=" + Ref + " and id=" + Id;
            DataAccess.Exec(txt, App.TransName);

        }
        public static void DeleteOrder(string Ref, string Id, int Type, int opt)
        {
            string table = "porder";
            string tableb = "porderd";
            int tp = 1;
            if (Type > 2)
            {
                table = "sorder";
                tableb = "sorderd";
                tp = 2;
            }

            List<List<string>> data = DataAccess.ExecQuary("select payee,amount*rate,pay,payid from " + table + " where ref=" + Ref + " and id=" + Id,App.TransName);
            {
                if (data.Count > 1)
                    if (data[1][2] != "" & data[1][3] != "") DeletePayment(data[1][2], data[1][3], Type, 1);
            }

            DataAccess.Exec("delete from " + table + " where ref=" + Ref + " and id=" + Id,App.TransName);
            DataAccess.Exec("delete from " + tableb + " where ref=" + Ref + " and id=" + Id,App.TransName);
            if (opt == 0) LogAction.Add("57", Type.ToString(), Id, Ref, "", "3");

        }

        public static void DeleteOffer(string Ref, string Id, int Type, int opt)
        {
            string table = "poffer";
            string tableb = "pofferd";
            int tp = 1;
            if (Type > 2)
            {
                table = "soffer";
                tableb = "sofferd";
                tp = 2;
            }

            List<List<string>> data = DataAccess.ExecQuary("select payee,amount*rate,pay,payid from " + table + " where ref=" + Ref + " and id=" + Id,App.TransName);
            {
                if (data.Count > 1)
                    if (data[1][2] != "" & data[1][3] != "") DeletePayment(data[1][2], data[1][3], Type, 1);
            }

            DataAccess.Exec("delete from " + table + " where ref=" + Ref + " and id=" + Id,App.TransName);
            DataAccess.Exec("delete from " + tableb + " where ref=" + Ref + " and id=" + Id,App.TransName);
            if (opt == 0) LogAction.Add("99", Type.ToString(), Id, Ref, "", "3");

        }

        public static void DeleteProdNote(string Ref, string Id, int opt)
        {
            string txt;
            List<string> sqlsAll = new List<string>();
            List<List<string>> data = DataAccess.ExecQuary("select item,qty,store from proddx where status=0 and ref=" + Ref + " and id=" + Id,App.TransName);
            for (int f = 1; f < data.Count; f++)
            {
                txt = Item.GetUpdateBal(data[f][0], data[f][2], data[f][1], "-");
                sqlsAll.Add(txt);
            }
            data = DataAccess.ExecQuary("select item,qty,store from proddy where status=0 and ref=" + Ref + " and id=" + Id,App.TransName);
            for (int f = 1; f < data.Count; f++)
            {
                txt = Item.GetUpdateBal(data[f][0], data[f][2], data[f][1], "+");
                sqlsAll.Add(txt);
            }

            sqlsAll.Add("delete from prod where ref=" + Ref + " and id=" + Id);
            sqlsAll.Add("delete from proddx where ref=" + Ref + " and id=" + Id);
            sqlsAll.Add("delete from proddy where ref=" + Ref + " and id=" + Id);
            sqlsAll.Add("delete from operf where ref=" + Ref + " and id=" + Id);
            sqlsAll.Add("delete from operfd where ref=" + Ref + " and id=" + Id);

            DataAccess.Exec(sqlsAll,App.TransName);
            if (opt == 0) LogAction.Add("51", "0", Id, Ref, "", "3");

        }

        public static void UpdateProdNote(string Ref, string Id)
        {
            string txt, ua;
            List<string> sqlsAll = new List<string>();
            List<List<string>> data = DataAccess.ExecQuary("select item,qty,store from proddx where store<>0 and ref=" + Ref + " and id=" + Id,App.TransName);
            for (int f = 1; f < data.Count; f++)
            {
                txt = Item.GetUpdateBal(data[f][0], data[f][2], data[f][1], "+");
                sqlsAll.Add(txt);
            }
            data = DataAccess.ExecQuary("select item,qty,store from proddy where ref=" + Ref + " and id=" + Id,App.TransName);
            for (int f = 1; f < data.Count; f++)
            {
                txt = Item.GetUpdateBal(data[f][0], data[f][2], data[f][1], "-");
                sqlsAll.Add(txt);
            }

            DataAccess.Exec(sqlsAll,App.TransName);
        }

        public static void DeleteInvoice(string Ref, string Id, int Type, int opt, string usemonth)
        {
            string txtm = "";
            if (usemonth != "0" & usemonth != "") txtm = " and month(date)=" + usemonth;

            string txt = "pinv";
            string txtb = "pinvd";
            string txtc = "porderd";
            int tp = 2;
            string sign = "+";
            string osign = "-";

            switch (Type)
            {
                case 2:
                    sign = "-"; osign = "+";
                    txt = "rpinv";
                    txtb = "rpinvd";
                    tp = 1;
                    break;
                case 3:
                    sign = "-"; osign = "+";
                    txt = "sinv";
                    txtb = "sinvd";
                    txtc = "sorderd";
                    tp = 1;
                    break;
                case 4:
                    txt = "rsinv";
                    txtb = "rsinvd";
                    tp = 2;
                    break;
            }
            List<string> sqlsAll = new List<string>();
            string s = "";
            List<List<string>> list = DataAccess.ExecQuary("select payee,amount*rate,pay,payid from " + txt + " where ref=" + Ref + " and id=" + Id + txtm,App.TransName);
            if (list.Count > 1)
            {
                if (list[1][0] != "0")
                {
                    if (list[1][2] != "" & list[1][3] != "") DeletePayment(list[1][2], list[1][3], Type, 1);

                    string c = DataAccess.ExecVal("select count(*) from bal where serial=" + list[1][0],App.TransName);
                    if (c != "" & c != "0")
                    {
                        s = "update bal set bal=bal" + sign + list[1][1] + " where serial=" + list[1][0];
                        sqlsAll.Add(s);
                    }
                    else
                    {
                        string type = DataAccess.ExecVal("select type from enterprise where serial=" + list[1][0],App.DataName);
                        s = "insert into bal(serial,typed,bal,start) values(" + list[1][0] + "," + type + "," + sign + list[1][1] + ",0)";
                        sqlsAll.Add(s);

                    }

                    if (list[1][2] != "") DeletePayment(list[1][2], list[1][3], Type, 1);
                }

                sqlsAll.Add("delete from " + txt + " where ref=" + Ref + " and id=" + Id + txtm);
            }

            List<List<string>> data2 = DataAccess.ExecQuary("select item,qty+bonus,store,ordref,prop,unit from " + txtb + " where ref=" + Ref + " and id=" + Id + txtm,App.TransName);
            for (int f = 1; f < data2.Count; f++)
            {
                if (App.UseProp == 1 || App.UseUnit == 1)
                    sqlsAll.Add(Item.GetUpdateBal(data2[f][0], data2[f][4], data2[f][5], data2[f][2], data2[f][1], osign));
                else
                    sqlsAll.Add(Item.GetUpdateBal(data2[f][0], data2[f][2], data2[f][1], osign));
                if (data2[f][3] != "0")
                {
                    s = "update " + txtc + " set done=done-" + data2[f][1] + " where item=" + data2[f][0] + " and ref=" + data2[f][3];
                    sqlsAll.Add(s);
                }
                sqlsAll.Add("delete from " + txtb + " where ref=" + Ref + " and id=" + Id + txtm);
            }


            DataAccess.Exec(sqlsAll,App.TransName);
            if (opt == 0) LogAction.Add("53", Type.ToString(), Id, Ref, "", "3");
        }

        public static void DeleteTransfere(string Ref, string Id, int opt)
        {

            string txt = "";
            List<string> sqlsAll = new List<string>();
            List<List<string>> list = DataAccess.ExecQuary("select item,qty,fromx,tox,prop,unit from trans where ref=" + Ref + " and id=" + Id,App.TransName);
            for (int f = 1; f < list.Count; f++)
            {
                if (App.UseProp == 1 || App.UseUnit == 1)
                {
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][4], list[f][5], list[f][2], list[f][1], "+"));
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][4], list[f][5], list[f][3], list[f][1], "-"));
                }
                else
                {
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][2], list[f][1], "+"));
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][3], list[f][1], "-"));
                }

            }
            sqlsAll.Add("delete from trans where ref=" + Ref + " and id=" + Id);

            DataAccess.Exec(sqlsAll,App.TransName);
            if (opt == 0) LogAction.Add("75", "0", Id, Ref, "", "3");
        }

        public static void DeleteNote(string Ref, string Id, string Type, int opt)
        {
            string table = "pnote";
            string tableb = "pnoted";
            string sign = "-";
            switch (Type)
            {
                case "2":
                    sign = "+";
                    table = "rpnote";
                    tableb = "rpnoted";
                    break;
                case "3":
                    sign = "+";
                    table = "snote";
                    tableb = "snoted";
                    break;
                case "4":
                    sign = "-";
                    table = "rsnote";
                    tableb = "rsnoted";
                    break;
            }


            string txt = "";
            List<string> sqlsAll = new List<string>();
            List<List<string>> list = DataAccess.ExecQuary("select item,qty,store,payee from " + tableb + " where ref=" + Ref + " and id=" + Id,App.TransName);
            for (int f = 1; f < list.Count; f++)
            {
                string c = DataAccess.ExecVal("select count(*) from bal where serial=" + list[f][0] + " and store=" + list[f][2],App.TransName);
                if (c != "" & c != "0")
                {
                    txt = "update bal set bal=bal" + sign + list[f][1] + " where serial=" + list[f][0] + " and store=" + list[f][2];
                    sqlsAll.Add(txt);
                }
            }

            sqlsAll.Add("delete from " + table + " where ref=" + Ref + " and id=" + Id);
            sqlsAll.Add("delete from " + tableb + " where ref=" + Ref + " and id=" + Id);

            DataAccess.Exec(sqlsAll,App.TransName);
            if (opt == 0) LogAction.Add("52", Type.ToString(), Id, Ref, "", "3");
        }

        public static void UpdateNote(string Ref, string Id, string Type)
        {

            string table = "pnote";
            string tableb = "pnoted";
            string sign = "+";
            switch (Type)
            {
                case "2":
                    sign = "-";
                    table = "rpnote";
                    tableb = "rpnoted";
                    break;
                case "3":
                    sign = "-";
                    table = "snote";
                    tableb = "snoted";
                    break;
                case "4":
                    sign = "+";
                    table = "rsnote";
                    tableb = "rsnoted";
                    break;
            }

            string txt = "";
            List<string> sqlsAll = new List<string>();
            List<List<string>> list = DataAccess.ExecQuary("select item,qty,store,payee,prop,unit from " + tableb + " where ref=" + Ref + " and id=" + Id,App.TransName);
            for (int f = 1; f < list.Count; f++)
            {
                if (App.UseProp == 1 || App.UseUnit == 1)
                {
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][4], list[f][5], list[f][2], list[f][1], sign));
                }
                else
                {
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][2], list[f][1], sign));
                }
            }
            DataAccess.Exec(sqlsAll,App.TransName);
        }

        public static void UpdateTransfere(string Ref, string Id)
        {

            string txt = "";
            List<string> sqlsAll = new List<string>();
            List<List<string>> list = DataAccess.ExecQuary("select item,qty,fromx,tox,prop,unit from trans where ref=" + Ref + " and id=" + Id,App.TransName);
            for (int f = 1; f < list.Count; f++)
            {
                if (App.UseProp == 1 || App.UseUnit == 1)
                {
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][4], list[f][5], list[f][2], list[f][1], "-"));
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][4], list[f][5], list[f][3], list[f][1], "+"));
                }
                else
                {
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][2], list[f][1], "-"));
                    sqlsAll.Add(Item.GetUpdateBal(list[f][0], list[f][3], list[f][1], "+"));
                }

            }
            DataAccess.Exec(sqlsAll,App.TransName);
        }


    }
}
