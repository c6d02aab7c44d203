/*
 * Brings a set of databases up to the column layout the rest of the program reads and writes, by
 * running a long fixed sequence of schema statements. Each statement either goes to
 * DataAccess.Exec as a literal CREATE TABLE or ALTER TABLE string, or goes to AlterTable as a
 * table name plus a List<Field> of name/type pairs. Both routes also take the name of the target
 * database: App.DataName, TransName, UserName, AlDataName, SchoolName, PrnName or the literal
 * "pictures". The statements run strictly top to bottom. Where this method creates a table and
 * then alters it, the ALTER comes after the CREATE. The only state carried between statements is
 * the reused local list.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace DorsaLia
{
    public partial class App
    {




        /// <summary>
        /// Takes no arguments and returns nothing; its whole effect lies in the statements it
        /// sends. Every statement type uses Access-style SQL types (long, double, text(n), memo,
        /// datetime, autoincrement). There is no try/catch anywhere in the body. Whether a failing
        /// statement stops the remaining ones therefore depends entirely on how DataAccess.Exec and
        /// AlterTable report errors. A maintainer adding a statement should place it after any
        /// statement that creates the table it touches.
        /// </summary>
        public static void AlterAccess()
        {
            
            // This list is the one piece of state reused through the method. Most blocks below
            // reassign it to a new List<Field> before adding entries, so each AlterTable call sees
            // only the fields added since the last reassignment. Here it holds a single entry, nox
            // typed long, for monyt in TransName. monyt receives a second, five-field list further
            // down.
            List<Field> list = new List<Field>();
            list.Add(new Field("nox", "long"));
            AlterTable("monyt", list, App.TransName);

            // mentwarn is created in DataName with a serx autoincrement column and two datetime
            // columns, start and tdate. The next line extends it with four more columns.
            DataAccess.Exec("create table mentwarn(serial text(50),item long,idescx text(100),payee long,pdescx text(100),start datetime,tdate datetime,period long,ptype long,days long,flag long,nums long,serx autoincrement)", DataName);
            // This ALTER must follow the CREATE above, because it names mentwarn. A CREATE never
            // adds columns to a table that already exists, so this separate ADD is what gives an
            // existing mentwarn its id, ref, typed and yeard columns. All four are added in one
            // comma-separated ADD clause.
            DataAccess.Exec("alter table mentwarn add id long,ref long,typed long,yeard long", DataName);
            // usetypes lives in UserName. The AlterTable call further down that passes sysx for
            // usetypes also targets UserName, even though this CREATE already lists sysx among its
            // columns.
            DataAccess.Exec("create table usetypes(serial long,id long,descx text(100),type long,stype long,sys long,sysx long)", UserName);


            // projdata, projdatad and projitems are created together in TransName and share ref
            // and id columns. Only projdatad declares serx as autoincrement; projitems declares
            // serx as a plain long, so its values come from whatever inserts the rows.
            DataAccess.Exec("create table projdata(ref long,id long,typed long,sdate datetime,edate datetime,descx text(250),payee long,amount double,qty double)", TransName);
            DataAccess.Exec("create table projdatad(ref long,id long,code text(50),descx text(250),total double,qty double,serx autoincrement)", TransName);
            DataAccess.Exec("create table projitems(ref long,id long,serx long,item long,descx text(250),qty double,price double,total double,comment text(250))", TransName);

            // The four tables in this group go to a database named by the literal string
            // "pictures" rather than by an App member. Moving them to another database therefore
            // means editing each of these four lines. tattach and docs each carry a fileobj column
            // typed memo.
            DataAccess.Exec("create table tattach(id long,ref long,serial autoincrement,descx text(255),edate datetime,fileobj memo)", "pictures");
            // Some column names are wrapped in square brackets, such as [flag], [read] and [type],
            // so the SQL parser takes them as identifiers. The same convention recurs below for
            // [date], [time], [month], [unit], [start], [end] and others. Dropping the brackets on
            // any of them changes how the statement parses.
            DataAccess.Exec("create table task(id long,ref long,serial autoincrement,sdate datetime,edate datetime,subject text(255),payee long,pdesc text(50),[flag] long,[read] long,fperson long,tperson long,[type] long,finish long,cdate datetime,rdate datetime,rtime text(50) )", "pictures");
            DataAccess.Exec("create table taskd(id long,ref long,serial autoincrement,sdate datetime,edate datetime,descx text(255),[flag] long,[read] long,fperson long,tperson long)",  "pictures");
            DataAccess.Exec("create table docs(id long,ref long,descx text(50),edate datetime,[type] long,serial autoincrement,fileobj memo)",  "pictures");

            // passwords is created in UserName with three text(20) columns and no ref or id
            // column.
            DataAccess.Exec("create table passwords(invprint text(20),invlimit text(20),inv45d text(20))", App.UserName);


            // testgroups, tests and testdets are created in AlDataName and share a ref column.
            // tests adds lab, grp and price. testdets adds serial, range-like startv and endv text
            // columns, a comment and integer xcor/ycor position columns.
            DataAccess.Exec("create table testgroups(ref long,descx text(100))", App.AlDataName);
            DataAccess.Exec("create table tests(ref long,descx text(100),lab long,grp long,price double)", App.AlDataName);
            DataAccess.Exec("create table testdets(ref long,serial long,descx text(100),startv text(100),endv text(100),comment text(250),xcor long,ycor long)", App.AlDataName);


            // request and requestd are created in TransName, and both carry lab and ref columns.
            // requestd is extended with edate a few lines below, which only works once this CREATE
            // has run.
            DataAccess.Exec("create table request(ref long,lab long,patient long,pdesc text(100),doctor long,edate datetime,phone text(100),address text(250),total double,discv double,amount double,person long,flag long)", App.TransName);
            DataAccess.Exec("create table requestd(ref long,lab long,test long,descx text(100),price double,flag long)", App.TransName);


            // samples, testres and testresd are created in AlDataName. testres stores a report
            // column typed memo. testresd holds per-serial rows with a vald text value and a
            // comment.
            DataAccess.Exec("create table samples(ref long,lab long,edate datetime,patient long,pdesc text(100),doctor long,company long,test long,tdesc text(100),barcode text(50),person long,request long,rlab long,res long)", App.AlDataName);
            DataAccess.Exec("create table testres(ref long,lab long,barcode text(100),patient long,pdesc text(100),test long,tdesc text(100),doctor long,company long,person long,sdate datetime,rdate datetime,report memo)", App.AlDataName);
            DataAccess.Exec("create table testresd(ref long,lab long,serial long,descx text(100),vald text(100),comment text(250))", App.AlDataName);


            // This line comes after the requestd CREATE in the block above. That order guarantees
            // the table exists before the ADD runs, including on a database where requestd is
            // being created for the first time.
            DataAccess.Exec("alter table requestd add edate datetime", App.TransName);
            // invbonus follows the same create-then-alter pattern as mentwarn. A CREATE does not
            // change a table that already exists, so the item column is added in a separate ALTER.
            // That ALTER gives item both to new tables and to invbonus tables made before item was
            // part of the definition.
            DataAccess.Exec("create table invbonus(ref long,id long,b1 double,b2 double,b3 double)", TransName);
            DataAccess.Exec("alter table invbonus add item long", TransName);

            // cinvbonus repeats invbonus with one extra double column, cb. Its item column is
            // again added by a separate ALTER right after the CREATE.
            DataAccess.Exec("create table cinvbonus(ref long,id long,b1 double,b2 double,b3 double,cb double)", TransName);
            DataAccess.Exec("alter table cinvbonus add item long", TransName);

            // suppbonus holds twelve double columns, m1 through m12, next to supp, typed and item.
            // It is created in TransName, unlike macprog and mdets below.
            DataAccess.Exec("create table suppbonus(supp long,typed long,item long,m1 double,m2 double,m3 double,m4 double,m5 double,m6 double,m7 double,m8 double,m9 double,m10 double,m11 double,m12 double)", TransName);

            // macprog goes to DataName and subscribed goes to TransName. subscribed refers to
            // macprog-style values through its mac and prog columns, and uses a bracketed [date].
            // macprog gains a grp column a few lines down.
            DataAccess.Exec("create table macprog(serial long,serx long,descx text(100),sessions long,price double,total double,duration long,intervald long)", DataName);
            DataAccess.Exec("create table subscribed(id long,ref long,[date] datetime,mac long,prog long,descx text(100),sessid long,flag long)", TransName);


            // mdets is created in AlDataName with a serial key, a bracketed [date], and eleven
            // double measurement columns after weight and length.
            DataAccess.Exec("create table mdets(serial long,[date] datetime,weight double,length double,arc1 double,arc2 double,arc3 double,larg double,rarg double,lleg double,rleg double,lbob double,rbob double)", AlDataName);

            // A fresh list is built here, so grp is the only field passed for macprog. Without the
            // reassignment, nox from the first block would be sent to macprog as well.
            list = new List<Field>();
            list.Add(new Field("grp", "long"));
            AlterTable("macprog", list, App.DataName);

            // cleanoptions, cleanway and cleanitem share the same three-column shape (ref, descx,
            // descy) in DataName. itemway and custoptions below are two-key link tables with no
            // description columns.
            DataAccess.Exec("create table cleanoptions(ref long,descx text(100),descy text(100))", App.DataName);
            DataAccess.Exec("create table cleanway(ref long,descx text(100),descy text(100))", App.DataName);
            DataAccess.Exec("create table cleanitem(ref long,descx text(100),descy text(100))", App.DataName);
            DataAccess.Exec("create table itemway(item long,wayd long,price double)", App.DataName);
            DataAccess.Exec("create table custoptions(cust long,opref long)", App.DataName);

            // clean, cleand and cleanr are created in TransName. clean and cleanr share the
            // date/time pairs ([date]/[time] and xdate/xtime). clean also has ddate/dtime and the
            // money columns total, discv, staxv and amount.
            DataAccess.Exec("create table clean(ref long,id long,[date] datetime,[time] text(50),payee long,sales long,status long,total double,discv double,staxv double,amount double,comment text(250),xdate datetime,xtime text(50),ddate datetime,dtime text(50))", App.TransName);
            DataAccess.Exec("create table cleand(ref long,id long,[date] datetime,payee long,item long,code text(50),descx text(50),[color] text(50),[work] long,workd text(50),qty double,price double,total double)", App.TransName);
            DataAccess.Exec("create table cleanr(ref long,id long,[date] datetime,[time] text(50),payee long,sales long,status long,comment text(250),xdate datetime,xtime text(50))", App.TransName);
            // These ALTERs extend clean after its CREATE above. Each runs as its own statement, so
            // clean gains technican, then deposit, then curr and rate in three separate calls. A
            // failure in one does not prevent the others from being attempted, unless
            // DataAccess.Exec itself stops the method.
            DataAccess.Exec("alter table clean add technican long", App.TransName);
            DataAccess.Exec("alter table clean add deposit double", App.TransName);
            DataAccess.Exec("alter table clean add curr long,rate double", App.TransName);

            // cleand receives the same curr/rate pair as clean, plus sales and technican. The
            // technican spelling matches the clean column exactly, which keeps the header and
            // detail tables consistent.
            DataAccess.Exec("alter table cleand add curr long,rate double", App.TransName);
            DataAccess.Exec("alter table cleand add sales long,technican long", App.TransName);




            // From here to the agent table, every CREATE targets AlDataName. utypes, views and
            // cats are ref/descx lookup tables. rates is keyed by rtype, rcat and curr, and holds
            // a price.
            DataAccess.Exec("create table utypes(ref long,descx text(150))", AlDataName);
            DataAccess.Exec("create table views(ref long,descx text(150))",AlDataName);
            DataAccess.Exec("create table cats(ref long,descx text(150))", AlDataName);
            DataAccess.Exec("create table rates(rtype long,rcat long,curr long,price double)", AlDataName);
            // rooms brackets many of its column names ([build], [floor], [status], [keep], [arr],
            // [dep], [beds], [ext], [section]). Its utype and uview columns correspond to the
            // utypes and views lookups by name.
            DataAccess.Exec("create table rooms(ref long,descx text(150),utype long,uview long,[build] text(50),[floor] text(50),[status] long,[keep] long,[arr] datetime,[dep] datetime,sdate datetime,[beds] long,[ext] text(10),chkin long,comment text(250),[section] long,price double)", AlDataName);
            DataAccess.Exec("create table services(ref long,descx text(150),price double)", AlDataName);
            // reservations and chkin share most of their column names, including arr, dep, qty,
            // nights, adults, childs, foliod, restype, package, curr, rate and the meal columns.
            // Each has a serial autoincrement. chkin adds resref, leave, voucher and timed.
            DataAccess.Exec("create table reservations(ref long,id long,arr datetime,dep datetime,qty long,family text(50),fname text(150),name text(50),price double,statusd long,cdate string,edate datetime,nights long,utype long,nationald long,adults long,childs long,company long,agent long,foliod long,gtype long,sourced long,serial autoincrement,total double,restype long,package long,amount double,[unit] text(50),filled long,gcode text(50),curr long,rate double,breakfast double,lunch double,dinner double,stay double,stype long,rtype long,block long,comments text(150),segmentid text(50),guest long )", AlDataName);
            // rcharge and rallow are created with identical column lists, so any column later
            // added to one would need the matching statement for the other to keep them aligned.
            DataAccess.Exec("create table rcharge(ref long,[unit] text(50),descx text(150),service long,total double,tax double,amount double,voucher long,edate datetime,chkin long,comments text(150),guest long,curr long,rate double,flag long)", AlDataName);
            DataAccess.Exec("create table rallow(ref long,[unit] text(50),descx text(150),service long,total double,tax double,amount double,voucher long,edate datetime,chkin long,comments text(150),guest long,curr long,rate double,flag long)", AlDataName);
            // ptrans stores a from side (funit, fchkin) and a to side (tunit, tchkin) in one row,
            // with a single amount and its curr and rate.
            DataAccess.Exec("create table ptrans(ref long,edate datetime,funit text(50),fchkin long,tunit text(50),tchkin long,amount double,curr long,rate double,comments text(150),flag long)", AlDataName);
            // paid carries a column spelled quest, where rcharge and rallow use guest. Code
            // reading these tables has to use each name as declared here.
            DataAccess.Exec("create table paid(ref long,edate datetime,amount double,descx text(150),[unit] text(50),chkin long,comments text(150),typed long,quest long,curr long,rate double,flag long)", AlDataName);
            // nights holds one row per edate and id, with long count columns, a double revenue, a
            // status and a text ctime.
            DataAccess.Exec("create table nights(edate datetime,id long,house long,ooo long,hu long,compd long,vac long,av long,tpax long,hupax long,cpax long,stayo long,unexp long,noshow long,cancel long,arr long,dep long,revenue double,status long,ctime text(50))", AlDataName);
            DataAccess.Exec("create table guest(ref long,family text(50),fname text(150),name text(50),id long,bdate datetime,phone text(100),address text(250),agent long,company long,gtype long,profession long,nationality long,rtype long,segment text(50))", AlDataName);
            // extends records an odep and an ndep datetime per ref and [unit]. deposit below ties
            // amounts to chkin and paidin by their long columns.
            DataAccess.Exec("create table extends(ref long,[unit] text(50),odep datetime,ndep datetime)", AlDataName);
            DataAccess.Exec("create table deposit(ref long,edate datetime,guest long,descx text(150),comments text(250),chkin long,amount double,typed long,[unit] text(50),paidin long)", AlDataName);
            DataAccess.Exec("create table chkin(ref long,id long,arr datetime,dep datetime,qty long,family text(50),fname text(150),name text(50),price double,statusd long,cdate datetime,edate datetime,nights long,utype long,nationald long,adults long,childs long,company long,agent long,foliod long,gtype long,sourced long,serial autoincrement,total double,restype long,package long,amount double,[unit] text(50),resref long,leave long,gcode text(50),voucher long,curr long,rate double,timed text(50),breakfast double,lunch double,dinner double,rtype long,stay double,comments text(250),segmentd text(50),guest long,stype long)", AlDataName);
            // chkind holds per-service detail rows with arr/dep, qty, price and total. rment,
            // nationals, company and agent that follow are plain ref/descx lookups.
            DataAccess.Exec("create table chkind(ref long,id long,arr datetime,dep datetime,service long,qty long,price double,total double,gcode text(50),serial long)", AlDataName);
            DataAccess.Exec("create table rment(ref long,descx text(150))", AlDataName);     
            DataAccess.Exec("create table nationals(ref long,descx text(150))", AlDataName);
            DataAccess.Exec("create table company(ref long,descx text(150))", AlDataName);
            DataAccess.Exec("create table agent(ref long,descx text(150))", AlDataName);


            // A single list with line is passed to both operf and operfd. Sharing one list between
            // a header table and its detail table is the pattern used for most table pairs in this
            // method.
            list = new List<Field>();
            list.Add(new Field("line", "long"));
            AlterTable("operf", list, App.TransName);
            AlterTable("operfd", list, App.TransName);

            // The same three entries (flag, bkord, rate) are applied to eight tables in TransName:
            // pnote, rpnote, snote and rsnote, and then their d-suffixed detail tables.
            list = new List<Field>();
            list.Add(new Field("flag", "long"));
            list.Add(new Field("bkord", "double"));
            list.Add(new Field("rate", "double"));
            AlterTable("pnote", list, App.TransName);
            AlterTable("rpnote", list, App.TransName);
            AlterTable("snote", list, App.TransName);
            AlterTable("rsnote", list, App.TransName);

            AlterTable("pnoted", list, App.TransName);
            AlterTable("rpnoted", list, App.TransName);
            AlterTable("snoted", list, App.TransName);
            AlterTable("rsnoted", list, App.TransName);



            // This list collects thirteen entries, branch through [user], before it is used.
            // [time] and [user] keep their square brackets inside the name string given to Field.
            // The four AlterTable calls after the list apply all thirteen to pinv, rpinv, sinv and
            // rsinv.
            list = new List<Field>();
            list.Add(new Field("branch", "long"));
            list.Add(new Field("shift", "long"));
            list.Add(new Field("freight", "double"));
            list.Add(new Field("customs", "double"));
            list.Add(new Field("clear", "double"));
            list.Add(new Field("others", "double"));
            list.Add(new Field("lc", "long"));
            list.Add(new Field("[time]", "text(50)"));
            list.Add(new Field("area", "long"));
            list.Add(new Field("sales", "long"));

            list.Add(new Field("curr", "long"));
            list.Add(new Field("rate", "double"));

            list.Add(new Field("[user]", "long"));

            AlterTable("pinv", list, App.TransName);
            AlterTable("rpinv", list, App.TransName);
            AlterTable("sinv", list, App.TransName);
            AlterTable("rsinv", list, App.TransName);

            // Nineteen entries, from iref to batch, are gathered for the four detail tables pinvd,
            // rpinvd, sinvd and rsinvd. The list is applied only after the last entry is added. An
            // entry inserted later in this block therefore reaches all four tables.
            list = new List<Field>();
            list.Add(new Field("iref", "text(50)"));
            list.Add(new Field("taxp", "double"));
            list.Add(new Field("tax3", "double"));
            list.Add(new Field("disc1", "double"));
            list.Add(new Field("disc2", "double"));
            list.Add(new Field("expire", "datetime" ));
            list.Add(new Field("lc", "long"));
            list.Add(new Field("netprice", "double"));
            list.Add(new Field("pricele", "double"));
            list.Add(new Field("fprice", "double"));
            list.Add(new Field("expense", "double"));

            list.Add(new Field("curr", "long"));
            list.Add(new Field("rate", "double"));
            list.Add(new Field("sales", "long"));
            
            list.Add(new Field("ord", "double"));
            list.Add(new Field("bord", "double"));
            list.Add(new Field("ordref", "long"));
            list.Add(new Field("area", "long"));
            list.Add(new Field("batch", "text(50)"));



            AlterTable("pinvd", list, App.TransName);
            AlterTable("rpinvd", list, App.TransName);
            AlterTable("sinvd", list, App.TransName);
            AlterTable("rsinvd", list, App.TransName);

            // ibonus in DataName gains an sdate and edate pair.
            list = new List<Field>();
            list.Add(new Field("sdate", "datetime"));
            list.Add(new Field("edate", "datetime"));
            AlterTable("ibonus", list, App.DataName);

            // clinicdoctor in AlDataName gets price. student and applicant in SchoolName each get
            // flag from their own freshly built list. A separate applicant table is created in
            // TransName further down, so these two statements address different databases.
            list = new List<Field>();
            list.Add(new Field("price", "double"));
            AlterTable("clinicdoctor", list, App.AlDataName);
            list = new List<Field>();
            list.Add(new Field("flag", "long"));
            AlterTable("student", list, App.SchoolName);
            list = new List<Field>();
            list.Add(new Field("flag", "long"));
            AlterTable("applicant", list, App.SchoolName);



            // reserve in TransName gains a price column from a one-entry list.
            list = new List<Field>();
            list.Add(new Field("price", "double"));
            AlterTable("reserve", list, App.TransName);



            // clinics in AlDataName gets speciality, and layout in DataName gets secd. Each has
            // its own list.
            list = new List<Field>();
            list.Add(new Field("speciality", "long"));
            AlterTable("clinics", list, App.AlDataName);
            


            list = new List<Field>();
            list.Add(new Field("secd", "long"));
            AlterTable("layout", list, App.DataName);

            

            // tinv receives five fields: fileno as text(50), branch, sales and the two doubles
            // discv and staxv.
            list = new List<Field>();
            list.Add(new Field("fileno", "text(50)"));
            list.Add(new Field("branch", "long"));
            list.Add(new Field("sales", "long"));
            list.Add(new Field("discv", "double"));
            list.Add(new Field("staxv", "double"));
            AlterTable("tinv", list, App.TransName);


            

            // file and filed each receive one field here (discv and nights) and a shared
            // seven-field list later. serexecd gets the same nights column as filed.
            list = new List<Field>();
            list.Add(new Field("discv", "double"));
            AlterTable("file", list, App.TransName);


            list = new List<Field>();
            list.Add(new Field("nights", "double"));
            AlterTable("filed", list, App.TransName);


            list = new List<Field>();
            list.Add(new Field("nights", "double"));
            AlterTable("serexecd", list, App.TransName);


            // caroper gets ten fields here, and another three (car, way, area) from the next list.
            // Across the two calls it receives thirteen columns in total.
            list = new List<Field>();
            list.Add(new Field("payee", "long"));
            list.Add(new Field("typed", "long"));
            list.Add(new Field("fees", "double"));
            list.Add(new Field("staxv", "double"));
            list.Add(new Field("owner", "text(100)"));
            list.Add(new Field("number", "text(100)"));
            list.Add(new Field("fault", "text(100)"));
            list.Add(new Field("brand", "text(100)"));
            list.Add(new Field("curr", "long"));
            list.Add(new Field("rate", "double"));
            AlterTable("caroper", list, App.TransName);


            // The three-field list is applied to both caroper and caroperd, so the header and
            // detail tables share car, way and area.
            list = new List<Field>();
            list.Add(new Field("car", "long"));
            list.Add(new Field("way", "long"));
            list.Add(new Field("area", "long"));
            AlterTable("caroper", list, App.TransName);
            AlterTable("caroperd", list, App.TransName);


            // tinvd receives six fields, including fileno and branch, which match names given to
            // tinv above.
            list = new List<Field>();
            list.Add(new Field("payee", "long"));
            list.Add(new Field("nights", "double"));
            list.Add(new Field("fileno", "text(50)"));
            list.Add(new Field("branch", "long"));
            list.Add(new Field("service", "long"));
            list.Add(new Field("sid", "long"));
            AlterTable("tinvd", list, App.TransName);


            // curr, rate and branch go to the four debit/credit tables: pdebit and pcredit, and
            // their d-suffixed detail tables.
            list = new List<Field>();
            list.Add(new Field("curr", "long"));
            list.Add(new Field("rate", "double"));
            list.Add(new Field("branch", "long"));
            AlterTable("pdebit", list, App.TransName);
            AlterTable("pcredit", list, App.TransName);
            AlterTable("pdebitd", list, App.TransName);
            AlterTable("pcreditd", list, App.TransName);


            // empact in TransName gains serx and price.
            list = new List<Field>();
            list.Add(new Field("serx", "long"));
            list.Add(new Field("price", "double"));
            AlterTable("empact", list, App.TransName);


            // Eight fields go to prod, one of which is itself named prod. The others are exproc,
            // exref, exval, sales, ddate, branch and person.
            list = new List<Field>();
            list.Add(new Field("exproc", "long"));
            list.Add(new Field("exref", "long"));
            list.Add(new Field("exval", "double"));
            list.Add(new Field("sales", "long"));
            list.Add(new Field("ddate", "datetime"));
            list.Add(new Field("branch", "long"));
            list.Add(new Field("person", "long"));
            list.Add(new Field("prod", "long"));
            AlterTable("prod", list, App.TransName);


            // proddx and proddy both get a status column from the same list.
            list = new List<Field>();
            list.Add(new Field("status", "long"));
            AlterTable("proddx", list, App.TransName);
            AlterTable("proddy", list, App.TransName);

            // Seven fields, including a ref column, are sent to both file and filed. Together with
            // the single fields sent earlier, file receives eight columns and filed eight.
            list = new List<Field>();
            list.Add(new Field("ref", "long"));
            list.Add(new Field("branch", "long"));
            list.Add(new Field("curr", "long"));
            list.Add(new Field("rate", "double"));
            list.Add(new Field("cost", "double"));
            list.Add(new Field("flag", "long"));
            list.Add(new Field("comment", "text(250)"));
            AlterTable("file", list, App.TransName);
            AlterTable("filed", list, App.TransName);


            // asset gets acc, projects gets edate and phased gets pid. All three are in DataName
            // and each uses its own one-entry list.
            list = new List<Field>();
            list.Add(new Field("acc", "long"));
            AlterTable("asset", list, App.DataName);


            list = new List<Field>();
            list.Add(new Field("edate", "datetime"));
            AlterTable("projects", list, App.DataName);


            list = new List<Field>();
            list.Add(new Field("pid", "text(100)"));
            AlterTable("phased", list, App.DataName);


            // bal in TransName gains four fields: typed, code, pid and expire.
            list = new List<Field>();
            list.Add(new Field("typed", "long"));
            list.Add(new Field("code", "text(100)"));
            list.Add(new Field("pid", "text(100)"));
            list.Add(new Field("expire", "DateTime"));
            AlterTable("bal", list, App.TransName);

            // itemtypes here is in UserName and gets an unbracketed type column. Another itemtypes
            // table is created further down in DataName with [type] bracketed, so the two
            // statements touch different databases.
            list = new List<Field>();
            list.Add(new Field("code", "text(100)"));
            list.Add(new Field("pid", "text(100)"));
            list.Add(new Field("type", "long"));
            AlterTable("itemtypes", list, App.UserName);

            // vac gets typex, codes gets flag and rentd gets [year], each from its own list.
            list = new List<Field>();
            list.Add(new Field("typex", "long"));
            AlterTable("vac", list, App.TransName);

            list = new List<Field>();
            list.Add(new Field("flag", "long"));
            AlterTable("codes", list, App.DataName);

            list = new List<Field>();
            list.Add(new Field("[year]", "long"));
            AlterTable("rentd", list, App.TransName);

            // This is the second list for monyt. After both calls, monyt has been sent nox plus
            // [month], [day], std as text(4), pid and sales.
            list = new List<Field>();
            list.Add(new Field("[month]", "long"));
            list.Add(new Field("[day]", "long"));
            list.Add(new Field("std", "text(4)"));
            list.Add(new Field("pid", "long"));
            list.Add(new Field("sales", "long"));
            AlterTable("monyt", list, App.TransName);


            // iteme in TransName gets an id and a descx text(100).
            list = new List<Field>();
            list.Add(new Field("id", "long"));
            list.Add(new Field("descx", "text(100)"));
            AlterTable("iteme", list, App.TransName);


            // cashin and cashout both gain inv and invid from the same list.
            list = new List<Field>();
            list.Add(new Field("inv", "long"));
            list.Add(new Field("invid", "long"));
            AlterTable("cashin", list, App.TransName);
            AlterTable("cashout", list, App.TransName);

            // The ten entries below go to poffer and soffer. deposit is among them twice, once
            // typed double and once typed long.
            list = new List<Field>();
            list.Add(new Field("total", "double"));
            list.Add(new Field("curr", "long"));
            list.Add(new Field("rate", "double"));
            list.Add(new Field("discp", "double"));
            list.Add(new Field("discv", "double"));
            list.Add(new Field("deposit", "double"));
            list.Add(new Field("deposit", "long"));
            list.Add(new Field("shift", "long"));
            list.Add(new Field("[time]", "text(50)"));
            list.Add(new Field("code", "text(50)"));
            AlterTable("poffer", list, App.TransName);
            AlterTable("soffer", list, App.TransName);


            // list is not reassigned before these lines, so the ten poffer entries stay in it.
            // porder and sorder therefore receive those ten plus pay, payid, proj, projid and
            // phase, fifteen entries in all.
            list.Add(new Field("pay", "long"));
            list.Add(new Field("payid", "long"));
            list.Add(new Field("proj", "long"));
            list.Add(new Field("projid", "long"));
            list.Add(new Field("phase", "long"));
            AlterTable("porder", list, App.TransName);
            AlterTable("sorder", list, App.TransName);

            // pofferd and sofferd receive nine fields, ending with proj, projid and phase typed
            // long.
            list = new List<Field>();
            list.Add(new Field("total", "double"));
            list.Add(new Field("curr", "long"));
            list.Add(new Field("rate", "double"));
            list.Add(new Field("oprice", "double"));
            list.Add(new Field("disc", "double"));
            list.Add(new Field("fprice", "double"));
            list.Add(new Field("proj", "long"));
            list.Add(new Field("projid", "long"));
            list.Add(new Field("phase", "long"));
            AlterTable("pofferd", list, App.TransName);
            AlterTable("sofferd", list, App.TransName);

            // The list is again kept rather than rebuilt. porderd and sorderd get the nine entries
            // above plus these eight, seventeen in all. proj, projid and phase occur twice in that
            // list, first typed long and then typed int.
            list.Add(new Field("ofr", "long"));
            list.Add(new Field("ofrid", "long"));
            list.Add(new Field("ofrqty", "double"));
            list.Add(new Field("bkofr", "double"));
            list.Add(new Field("[time]", "text(50)"));
            list.Add(new Field("proj", "int"));
            list.Add(new Field("projid", "int"));
            list.Add(new Field("phase", "int"));
            AlterTable("porderd", list, App.TransName);
            AlterTable("sorderd", list, App.TransName);

            // papin and papout gain expense, and ppayin and ppayout gain id, as two shared lists.
            list = new List<Field>();
            list.Add(new Field("expense", "long"));
            AlterTable("papin", list, App.TransName);
            AlterTable("papout", list, App.TransName);

            list = new List<Field>();
            list.Add(new Field("id", "long"));
            AlterTable("ppayin", list, App.TransName);
            AlterTable("ppayout", list, App.TransName);





            // invd in PrnName receives thirteen fields, userd through etime. It is one of only two
            // tables this method touches in PrnName; the other is stat.
            list = new List<Field>();
            list.Add(new Field("userd", "text(50)"));
            list.Add(new Field("taxp", "double"));
            list.Add(new Field("tax3", "double"));
            list.Add(new Field("disc1", "double"));
            list.Add(new Field("disc2", "double"));
            list.Add(new Field("expire", "DateTime"));
            list.Add(new Field("discv", "double"));
            list.Add(new Field("lc", "long"));
            list.Add(new Field("rate", "double"));
            list.Add(new Field("curr", "long"));
            list.Add(new Field("userid", "long"));
            list.Add(new Field("stime", "text(50)"));
            list.Add(new Field("etime", "text(50)"));
            AlterTable("invd", list, App.PrnName);

            // forecost gets vtype and stype.
            list = new List<Field>();
            list.Add(new Field("vtype", "long"));
            list.Add(new Field("stype", "long"));
            AlterTable("forecost", list, App.TransName);

            // item in DataName receives ten fields: three dimensions (length, width, height), then
            // way, supp, points, maxbal, cdisc, ptax and basic.
            list = new List<Field>();
            list.Add(new Field("length", "double"));
            list.Add(new Field("width", "double"));
            list.Add(new Field("height", "double"));
            list.Add(new Field("way", "long"));
            list.Add(new Field("supp", "long"));
            list.Add(new Field("points", "long"));
            list.Add(new Field("maxbal", "long"));
            list.Add(new Field("cdisc", "double"));
            list.Add(new Field("ptax", "double"));
            list.Add(new Field("basic", "double"));
            AlterTable("item", list, App.DataName);

            // store gets area. cust gets credit, limit and sales from a three-entry list.
            list = new List<Field>();
                        list.Add(new Field("area", "long"));
            AlterTable("store", list, App.DataName);

            list = new List<Field>();
            list.Add(new Field("credit", "long"));
            list.Add(new Field("limit", "double"));
            list.Add(new Field("sales", "long"));
            AlterTable("cust", list, App.DataName);
            
	    // These three literal ALTERs add [month] to addd and moved, and vacx to insure, all in
	    // UserName. The same column names are passed again through AlterTable a few lines down, so
	    // these tables are reached by both routes.
	    DataAccess.Exec("alter table addd add [month] long", App.UserName);
            DataAccess.Exec("alter table moved add [month] long", App.UserName);

            DataAccess.Exec("alter table insure add vacx long", App.UserName);

            // person in UserName gains guest and store.
            list = new List<Field>();
            list.Add(new Field("guest", "long"));
            list.Add(new Field("store", "long"));
            AlterTable("person", list, App.UserName);




            list = new List<Field>();
            list.Add(new Field("vacx", "long"));
            AlterTable("insure", list, App.UserName);


            list = new List<Field>();
            list.Add(new Field("[month]", "long"));
            AlterTable("addd", list, App.UserName);
            AlterTable("moved", list, App.UserName);

            
            
            // stat in PrnName gets idx. dwork and monyr below get id and descx in TransName.
            list = new List<Field>();
            list.Add(new Field("idx", "long"));
            AlterTable("stat", list, App.PrnName);


            list = new List<Field>();
            list.Add(new Field("id", "long"));
            AlterTable("dwork", list, App.TransName);

            list = new List<Field>();
            list.Add(new Field("descx", "text(100)"));
            AlterTable("monyr", list, App.TransName);

            // sheet gets bal, and sheetd gets calc and cons, both in DataName. The CREATE
            // statements for sheet and sheetd further down also list these columns.
            list = new List<Field>();
            list.Add(new Field("bal", "long"));
            AlterTable("sheet", list, App.DataName);


            list = new List<Field>();
            list.Add(new Field("calc", "long"));
            list.Add(new Field("cons", "long"));
            AlterTable("sheetd", list, App.DataName);


            // addd gets serx here, on top of the [month] column sent to it twice above.
            list = new List<Field>();
            list.Add(new Field("serx", "long"));
            AlterTable("addd", list, App.UserName);

            // usetypes receives sysx. The CREATE at the top of the method already declares that
            // column.
            list = new List<Field>();
            list.Add(new Field("sysx", "long"));
            AlterTable("usetypes", list, App.UserName);


            // track gets subser, lastjob and person. trackd then gets its own eight-field list,
            // which repeats subser and person and adds timing, comment, act and sender columns.
            list = new List<Field>();
            list.Add(new Field("subser", "long"));
            list.Add(new Field("lastjob", "long"));
            list.Add(new Field("person", "long"));
            AlterTable("track", list, App.UserName);

            list = new List<Field>();
            list.Add(new Field("subser", "long"));
            list.Add(new Field("timed", "text(100)"));
            list.Add(new Field("stime", "text(100)"));
            list.Add(new Field("edate", "datetime" ));
            list.Add(new Field("comment", "text(250)"));
            list.Add(new Field("act", "long"));
            list.Add(new Field("person", "long"));
            list.Add(new Field("sender", "long"));
            AlterTable("trackd", list, App.UserName);

            // This group creates DataName lookup tables (clientstatus, groupstatus, Business) plus
            // wgroup with its member table wgroupd. clientproduct links client to serial with a
            // description.
            DataAccess.Exec("create table wgroup(ref long,descx text(200),manager long,status long,id long)",  App.DataName);
            DataAccess.Exec("create table wgroupd(ref long,person long,comment text(255),id long)",  App.DataName);
            DataAccess.Exec("create table clientstatus(ref long,descx text(100))", App.DataName);
            DataAccess.Exec("create table groupstatus(ref long,descx text(100))", App.DataName);
            DataAccess.Exec("create table Business(ref long,descx text(100))", App.DataName);
            DataAccess.Exec("create table clientproduct(client long,serial long,descx text(100))", App.DataName);

            // groupact and clientact in TransName have identical columns, except that groupact
            // keys on groupd where clientact keys on payee. faults and brandss are ref/descx
            // lookups in DataName.
            DataAccess.Exec("create table groupact(code text(50),id long,ref long,groupd long,descx text(255),person long,adate datetime,edate datetime,flag long)",  App.TransName); 
            DataAccess.Exec("create table clientact(code text(50),id long,ref long,payee long,descx text(255),person long,adate datetime,edate datetime,flag long)",  App.TransName); 
            DataAccess.Exec("create table faults(ref long,descx text(100))",  App.DataName); 
            DataAccess.Exec("create table brandss(ref long,descx text(100))",  App.DataName); 

            // The course-related reference tables (courses, coursesd, coursescat, diploma,
            // diplomad, teachersd, halld, students) go to DataName. empbonus and the transactional
            // pcourses, subscribe, hallres, attendc and coursepay go to TransName.
            DataAccess.Exec("create table courses(ref long,descx text(100),groupd long,price double,curr long,rate double)", App.DataName);
            DataAccess.Exec("create table coursesd(ref long,course long,descx text(100))",  App.DataName); 
            DataAccess.Exec("create table coursescat(ref long,descx text(100))",  App.DataName); 
            DataAccess.Exec("create table diploma(ref long,descx text(100),disc double,total double)",  App.DataName); 
            DataAccess.Exec("create table diplomad(ref long,course long,descx text(100),price double)",  App.DataName); 
            DataAccess.Exec("create table teachersd(serial long,course long,descx text(100))",  App.DataName); 
            DataAccess.Exec("create table halld(ref long,descx text(100),seats long,price double)",  App.DataName); 
            DataAccess.Exec("create table students(ref long,descx text(100))",  App.DataName); 
            DataAccess.Exec("create table empbonus(ref long,edate datetime,person long,pref text(50),descx text(100),sal double,val double,flag long)",  App.TransName); 
            DataAccess.Exec("create table pcourses(ref long,descx text(100),course long,sdate datetime,edate datetime,price double,days long,hourse long,fees double,teacher long,room long,client long,curr long,rate double,flag long)",  App.TransName); 
            DataAccess.Exec("create table subscribe(id long,ref long,course long,sref long,sdesc text(100),payee long,pdesc text(100),[date] datetime,sdate datetime,edate datetime,sessions int,amount double,mac long,prog long,curr long,rate double)",  App.TransName); 
            DataAccess.Exec("create table hallres(ref long,[date] datetime,teacher long,room long,shour long,ehour long,amount double,curr long,rate double,course long)",  App.TransName); 
            DataAccess.Exec("create table attendc(course long,sref long,[date] datetime,comment text(200))",  App.TransName); 
            DataAccess.Exec("create table coursepay(id long,ref long,[date] datetime,sref long,course long,amount double,curr long,rate double)",  App.TransName); 

            // agentd stores a purchase and a sale price (pprice, sprice) per serial and service.
            DataAccess.Exec("create table agentd(serial long,service long,id long,descx text(100),pprice double,sprice double)",  App.DataName); 

            // invdisc pairs an amount with a disc. tender, tenderd and tenderdd form three levels
            // in TransName, sharing id, ref and part, with ser added at the second and third
            // levels.
            DataAccess.Exec("create table invdisc(amount double,disc double)",  App.DataName); 
            DataAccess.Exec("create table tender(id long,ref long,status long,typed long,cat long,sales long,part long,payee long,pdesc text(100),[date] datetime,edate datetime,odate datetime,ddate datetime,comment text(250),sig text(100),curr long,factor double,amount double)",  App.TransName); 
            DataAccess.Exec("create table tenderd(id long,ref long,part long,ser long,item text(50),descx text(250),total double,price long)",  App.TransName); 
            DataAccess.Exec("create table tenderdd(id long,ref long,part long,ser long,item text(50),product long,descx text(250),factor double,qty double,unit text(50),price double,total double,repl text(100),serx long,payee long,edate datetime)",  App.TransName); 

            // tenderc links a ref/id to a compt. tenderdc holds per-part item lines with qty,
            // price, total and product, model and comment text.
            DataAccess.Exec("create table tenderc(ref long,id long,compt long)",  App.TransName); 
            DataAccess.Exec("create table tenderdc(ref long,part long,item text(50),qty double,price double,total double,comp long,product text(50),model text(100),comment text(250))",  App.TransName); 

            // cfg in UserName holds nine long columns and no ref or id. pdata, pdatad and udatad
            // in DataName share the id/ref/descx shape.
            DataAccess.Exec("create table cfg(price long,disc1 long,disc2 long,bonus long,stax long,offers long,classes long,prop long,unit long)",  App.UserName); 
            DataAccess.Exec("create table pdata(id long,ref long,descx text(50))",  App.DataName); 
            DataAccess.Exec("create table pdatad(id long,ref long,descx text(50))",  App.DataName); 

            DataAccess.Exec("create table udatad(id long,ref long,descx text(50))",  App.DataName); 

            // This runs after pdatad is created just above, so the refs column is added to an
            // existing table whether or not pdatad was new.
            list = new List<Field>();
            list.Add(new Field("refs", "text(50)"));
            AlterTable("pdatad", list, App.DataName);

            // itemtypes, mcontract and gaurantee are created in DataName. calls and mexec in
            // TransName carry gaurantee and mcontract columns under the same spellings.
            DataAccess.Exec("create table itemtypes(ref long,descx text(100),code text(100),pid text(100),[type] long)",  App.DataName); 
            DataAccess.Exec("create table mcontract(id long,ref long,payee long,item long,serial text(50),mtype long,sdate datetime,edate datetime,monthly double,yearly double,fcount long,price double,start long,person long,flag long)",  App.DataName); 
            DataAccess.Exec("create table gaurantee(id long,ref long,payee long,item long,serial text(50),sdate datetime,edate datetime)",  App.DataName); 

            DataAccess.Exec("create table calls(id long,ref long,payee long,item long,serial text(50),edate datetime,etype long,gaurantee long,mcontract long,status text(250),person long,flag long ,adate datetime)",  App.TransName); 

            // mexec and mexecd both carry cref and cid alongside id and ref. mexecd holds the item
            // lines, with qty, price and total.
            DataAccess.Exec("create table mexec(id long,ref long,cref long,cid long,payee long,item long,serial text(50),edate datetime,hours double,price double,gaurantee long,mcontract long,workd text(250),person long,prev long,total double)",  App.TransName); 
            DataAccess.Exec("create table mexecd(id long,ref long,cref long,cid long,payee long,item long,descx text(100),qty double,price double,total double)",  App.TransName); 

            // counters stores one counterd value per id, ref and cmonth.
            DataAccess.Exec("create table counters(id long,ref long,cmonth long,counterd long)",  App.TransName); 

            // debits and credits are created with identical column lists in TransName.
            DataAccess.Exec("create table debits(id long,ref long,[date] datetime,[month] long,comment text(250),typed long,payee long,total double,staxv double,amount double,curr long,rate double)", App.TransName);
            DataAccess.Exec("create table credits(id long,ref long,[date] datetime,[month] long,comment text(250),typed long,payee long,total double,staxv double,amount double,curr long,rate double)", App.TransName);

            // deals is keyed by serial and gcode with price, disc and qty. adds goes to UserName.
            // bundel stores item quantities per serial and a text ref.
            DataAccess.Exec("create table deals(serial long,gcode text(100),item long,price double,disc double,qty double)",  App.DataName); 

            DataAccess.Exec("create table adds(ref long,descx text(100))",  App.UserName); 
            DataAccess.Exec("create table bundel(serial long,ref text(50),descx text(100),qty double,item long)",  App.DataName); 

            // machine gains pprice, pdate and pline. machined gains frequency.
            list = new List<Field>();
            list.Add(new Field("pprice", "double"));
            list.Add(new Field("pdate", "datetime"));
            list.Add(new Field("pline", "long"));
            AlterTable("machine", list, App.DataName);

            list = new List<Field>();
            list.Add(new Field("frequency", "long"));
            AlterTable("machined", list, App.DataName);

            

            // visits gets clinic in AlDataName. The visits table created further down goes to
            // TransName, so the two statements address different databases.
            list = new List<Field>();
                        list.Add(new Field("clinic", "long"));
            AlterTable("visits", list, App.AlDataName);

             // doctore gets pass as text(50). daily gets centerd in TransName, while the daily
             // CREATE further down targets DataName.
             list = new List<Field>();
                        list.Add(new Field("pass", "text(50)"));
            AlterTable("doctore", list, App.AlDataName);
                        
             list = new List<Field>();
                        list.Add(new Field("centerd", "text(50)"));
            AlterTable("daily", list, App.TransName);

            
            // cars gains pprice and pdate. pphase gets serial and projectd gets flag, each from a
            // fresh list.
            list = new List<Field>();
            list.Add(new Field("pprice", "double"));
            list.Add(new Field("pdate", "datetime"));
            AlterTable("cars", list, App.DataName);

            
            list = new List<Field>();
            list.Add(new Field("serial", "long"));
            AlterTable("pphase", list, App.DataName);

            list = new List<Field>();
            list.Add(new Field("flag", "long"));
            AlterTable("projectd", list, App.DataName);


            // runexp brackets its [percent] column. The part tables that follow (part, parts,
            // partobjs, objspath) carry xcor/ycor positions with width and length sizes. objsspecs
            // and objsevents add refx, and objsevents also refy, for deeper nesting under serial
            // and serx.
            DataAccess.Exec("create table runexp(serial long,ref text(50),descx text(100),[percent] double)", App.DataName);
            DataAccess.Exec("create table Eventtypes(ref long,descx text(100))", App.DataName);
            DataAccess.Exec("create table parttypes(ref long,descx text(100))", App.DataName);
            DataAccess.Exec("create table partobjtypes(ref long,descx text(100),typed long)", App.DataName);
            DataAccess.Exec("create table part(serial long,descx text(100),sized double,typed long,edate datetime,price double,color long)", App.DataName);
            DataAccess.Exec("create table parts(serial long,descx text(100),ref long,xcor long,ycor long,width double,length double,sized double,color long)", App.DataName);
            DataAccess.Exec("create table partobjs(serial long,serx long,ref long,descx text(100),typed long,stype long,price double,xcor long,ycor long,width double,length double,edate datetime,color long,flag long)", App.DataName);
            DataAccess.Exec("create table objsspecs(serial long,serx long,ref long,refx long,descx text(100),specs text(100),price double)", App.DataName);            
            DataAccess.Exec("create table objspath(serial long,serx long,ref long,refx long,xcor long,ycor long,width double,length double,typed long,stype long)", App.DataName);            
            DataAccess.Exec("create table objsevents(serial long,serx long,ref long,refx long,refy long,descx memo,payee long,typed long,material long,edate datetime,qty double,price double,expense double,income double,ptype long,bank long,chkno text(50),cid long,cref long)", App.DataName);            



            // daily is created in DataName with a ref/descx pair.
            DataAccess.Exec("create table daily(ref long,descx text(100))", App.DataName);
                                    
            // warn has a column named [memo] whose type is also memo. Without the brackets the
            // name could not be told apart from the type keyword.
            DataAccess.Exec("create table warn(edate datetime,[memo] memo,serial long,bal double,flag long)", App.TransName);
                                    
            // carsd stores period and frequency per serial. jobassign and jobact in TransName
            // store descx as memo. tax in UserName brackets its [value] column.
            DataAccess.Exec("create table carsd(serial long,descx text(100),period long,frequency long)", App.DataName);
            DataAccess.Exec("create table jobassign(ref long,code text(100),owner long,incharge long,sdate datetime,edate datetime,activity long,descx memo,flag long)", App.TransName);
            DataAccess.Exec("create table jobact(ref long,serx long,code text(100),descx memo,hours double,edate datetime,responsible long,owner long,flag long)", App.TransName);
            DataAccess.Exec("create table tax(ser long,[value] double,tax double)", App.UserName);
                                                
            // sheet and sheetd are created here with calc, bal and cons already in their column
            // lists.
            DataAccess.Exec("create table sheet(serial long,rowd long,typed long,descx text(100),calc long,bal long)", App.DataName);
            DataAccess.Exec("create table sheetd(serial long,rowd long,typed long,acc long,calc long,cons long)", App.DataName);
            // exproc, exprocd and exprocq are created in TransName. exprocd and exprocq have
            // identical column lists, and both declare comment as nvarchar(250) rather than text.
            // expired follows with store, item, prop and unit columns.
            DataAccess.Exec("create table exproc(id long,typed long,ref long,[date] datetime,[month] long,[day] long,std text(4),payee long,store long,item long,qty double,qtyx double,shift double,price double,total double,stotal double,amount double,curr long,rate double,stax double,atax double,dtax double,disc double,pack double,packv double,tops long,iqty double,rqty double)", App.TransName);
            DataAccess.Exec("create table exprocd(id long,typed long,ref long,[date] datetime,[month] long,[day] long,std text(4),phase long,item long,itemx long,store long,payee long,qty double,deliver double,request double,tin double,tout double,shift double,price double,total double,amount double,curr long,rate double,comment nvarchar(250),serial long)", App.TransName);
            DataAccess.Exec("create table exprocq(id long,typed long,ref long,[date] datetime,[month] long,[day] long,std text(4),phase long,item long,itemx long,store long,payee long,qty double,deliver double,request double,tin double,tout double,shift double,price double,total double,amount double,curr long,rate double,comment nvarchar(250),serial long)", App.TransName);
            DataAccess.Exec("create table expired(id long,ref long,[date] datetime,[month] long,[day] long,std text(4),comment text(250),store long,item long,descx text(100),price double,qty double,total double,prop long,unit long)", App.TransName);

            // prop and unit are added to exprocq and exprocd only after their CREATEs above. This
            // reaches existing tables whose definitions did not yet include the two columns.
            list = new List<Field>();
            list.Add(new Field("prop", "long"));
            list.Add(new Field("unit", "long"));
            AlterTable("exprocq", list, App.TransName);
            AlterTable("exprocd", list, App.TransName);

            

            // exproc gets comment after its CREATE, by the same create-then-alter order.
            list = new List<Field>();
            list.Add(new Field("comment", "text(250)"));
            AlterTable("exproc", list, App.TransName);
                        

            // cont, contd, packs and packsd are created in TransName. packs and packsd both carry
            // ordref and cont, and contd carries ordref, sized and weight.
            DataAccess.Exec("create table cont(ref long,edate datetime,pack long,descx text(250),flag long)", App.TransName);
            DataAccess.Exec("create table contd(ref long,pack long,descx text(250),ordref long,sized double,weight double,payee long)", App.TransName);
            DataAccess.Exec("create table packs(ref long,edate datetime,pack long,ordref long,weight double,sized double,flag long,payee long,refx long,amount double,curr long,rate double,id long,typed long,cont long)", App.TransName);
            DataAccess.Exec("create table packsd(ref long,id long,typed long,itemref long,item long,descx text(150),qty double,expiry datetime,store long,total double,curr long,rate double,price double,payee long,edate datetime,ordref long,cont long)", App.TransName);




            // layout is created in DataName with a text(10) ref plus position and size columns as
            // long.
            DataAccess.Exec("create table layout(id long,ref text(10),xcor long,ycor long,width long,height long,typed long,flag long,packs long)", App.DataName);



            // projcostd in DataName holds amounts per ref, id, phased and serx with currency.
            // projcost and projtype are serial/descx lookups.
            DataAccess.Exec("create table projcostd(ref long,id long,phased long,serx long,amount double,comment text(150),curr long,rate double)", App.DataName);
            DataAccess.Exec("create table projcost(serial long,descx text(50))", App.DataName);
            DataAccess.Exec("create table projtype(serial long,descx text(50))", App.DataName);
                        
                                    

            // Every column of workord is bracketed, including ordinary names such as [ref] and
            // [total]. Brackets are accepted around any identifier, so this does not change the
            // column names.
            DataAccess.Exec("create table workord([ref] long,[id] long,[type] long,[date] datetime,[day] long,[month] long,[std] text(4),[payee] long,[branch] long,[proj] long,[phase] long,[work] text(250),[sdate] datetime,[edate] datetime,[labour] double,[equipment] double,[expense] double,[material] double,[total] double,[follow] double,[stax] double,[dtax] double,[amount] double,[curr] long,[rate] double)", App.TransName);


            // executed is added to workord after the CREATE just above, so it reaches both new and
            // existing tables.
            list = new List<Field>();
            list.Add(new Field("executed", "double"));
            AlterTable("workord", list, App.TransName);


            // equips stores planned (psdate, pedate) and actual (asdate, aedate) date ranges.
            // macment and roomment are identical except that macment keys on mac where roomment
            // keys on room as text(50).
            DataAccess.Exec("create table equips(id long,ref long,[date] datetime,serial long,descx text(100),days double,price double,total double,proj long,phase long,cont long,psdate datetime,pedate datetime,asdate datetime,aedate datetime)", App.TransName);
            DataAccess.Exec("create table macment(ref long,edate datetime,mac long,mtype long,status long,payee long,amount double,curr long,rate double,fdate datetime,tdate datetime,fhour text(100),thour text(100))", App.TransName);
            DataAccess.Exec("create table roomment(ref long,edate datetime,room text(50),mtype long,status long,payee long,amount double,curr long,rate double,fdate datetime,tdate datetime,fhour text(100),thour text(100))", App.TransName);
            // macchk goes to AlDataName. reserve and chkres in TransName each get a serial
            // autoincrement. chkrec and labrec are created with identical column lists.
            DataAccess.Exec("create table macchk(serial long,ref long,descx text(150),price double,period double)", App.AlDataName);
            DataAccess.Exec("create table reserve(patient long,serial autoincrement,edate datetime,doctor long,comment text(250),descx text(150),flag long,clinic long)", App.TransName);
            DataAccess.Exec("create table chkres(patient long,serial autoincrement,edate datetime,doctor long,comment text(250),descx text(150),flag long,mac long,chk long)", App.TransName);
            DataAccess.Exec("create table chkrec(ref long,id long,mac long,chk long,patient long,descx text(150),payee long,edate datetime,doctor long,comment text(250),amount double,curr long,rate double,room text(10),chkin long)", App.TransName);
            DataAccess.Exec("create table labrec(ref long,id long,mac long,chk long,patient long,descx text(150),payee long,edate datetime,doctor long,comment text(250),amount double,curr long,rate double,room text(10),chkin long)", App.TransName);

            // cinv and cinvd in TransName hold a header with doctor fees and tax columns and item
            // detail rows. package, packaged and packagedd below go to AlDataName.
            DataAccess.Exec("create table cinv(ref long,id long,[date] datetime,guest long,[unit] text(50),payee long,doctor long,docfees double,total double,disc double,stax double,atax double,dtax double,amount double,curr long,rate double,descx text(150))", App.TransName);
            DataAccess.Exec("create table cinvd(ref long,edate datetime,item long,descx text(150),price double,qty double,total double)", App.TransName);
            
            DataAccess.Exec("create table visits(ref long,id long,[date] datetime,payee long,amount double,curr long,rate double)", App.TransName);
             
            DataAccess.Exec("create table package(ref long,descx text(150),amount double,curr long,rate double)", App.AlDataName);
            DataAccess.Exec("create table packaged(ref long,item long,descx text(100),price double)", App.AlDataName);
            DataAccess.Exec("create table packagedd(ref long,item long,serial long,descx text(100),price double,qty double,total double)", App.AlDataName);
            
            // chkout is a header with totals and tax columns. chkoutd holds rows with separate
            // debit and credit doubles per rf and typed.
            DataAccess.Exec("create table chkout(ref long,id long,[date] datetime,guest long,payee long,room text(50),total double,disc double,stax double,atax double,dtax double,amount double,curr long,rate double)", App.TransName);
            DataAccess.Exec("create table chkoutd(ref long,rf long,typed long,descx text(150),debit double,credit double)", App.TransName);
            
            // teachers in SchoolName gets flag. notice then receives five long fields:
            // certificate, semister, term, ttype and room.
            list = new List<Field>();
            list.Add(new Field("flag", "long"));
            AlterTable("teachers", list, App.SchoolName);



            list = new List<Field>();
            list.Add(new Field("certificate", "long"));
            list.Add(new Field("semister", "long"));
            list.Add(new Field("term", "long"));
            list.Add(new Field("ttype", "long"));
            list.Add(new Field("room", "long"));

            AlterTable("notice", list, App.SchoolName);


            // aassign and the school-style tables after it (absence, activities, applicant,
            // assign, balloc and onward) are created in TransName, not in SchoolName.
            DataAccess.Exec("create table aassign(activity long,reference long,description text(250),comments text(250))", App.TransName);




            DataAccess.Exec("create table absence(edate datetime,reference long,description text(100),comment text(250),certificate long,semister long)", App.TransName);

            // room is added to absence right after absence is created, so it reaches both new and
            // existing tables.
            list = new List<Field>();
            list.Add(new Field("room", "long"));
            AlterTable("absence", list, App.TransName);





            DataAccess.Exec("create table activities(reference long,student long,edate datetime,activity long,comments text(250))", App.TransName);




            // applicant here goes to TransName, separate from the applicant in SchoolName that
            // received flag earlier. applicatnta follows with contact columns per reference and
            // atype.
            DataAccess.Exec("create table applicant(reference long,description text(100),bdate datetime,cyear long,certificate long,semister long,mtype long,class long,status long)", App.TransName);

            DataAccess.Exec("create table applicatnta(reference long,atype long,name text(100),job long,address text(250),phone text(250),mobile text(250),mail text(250),area long)", App.TransName);

            DataAccess.Exec("create table assign(certificate long,semister long,room long,reference long,description text(100),mtype long)", App.TransName);
            DataAccess.Exec("create table balloc(bus long,way text(250),student long,description text(100),address text(250),area long)", App.TransName);


            // bfees and calender in TransName are keyed by reference, with certificate and
            // semister columns. bfees also carries area and currency.
            DataAccess.Exec("create table bfees(reference long,student long,certificate long,semister long,amount double,curr long,rate double,edate datetime,comment text(250),area long)", App.TransName);



            DataAccess.Exec("create table calender(reference long,description text(250),comments text(250),edate datetime,days long,certificate long,semister long)", App.TransName);



            // degrees holds one degree value per student, subject and exam, under term, typed,
            // room and secd. fdegrees keeps a per-subject degree with maxd and mind.
            DataAccess.Exec("create table degrees(edate datetime,term long,typed long,certificate long,semister long,room long,subject long,exam long,student long,degree double,secd long,serial long)", App.TransName);
            DataAccess.Exec("create table fdegrees(term long,certificate long,semister long,room long,subject long,student long,degree double,maxd long ,mind long)", App.TransName);




            // evals stores a degree per applicant and reference. fees and feesd carry amounts per
            // certificate, semister and class with currency.
            DataAccess.Exec("create table evals(applicant long,reference long,degree double,comments text(250))", App.TransName);

            DataAccess.Exec("create table fees(certificate long,semister long,description text(100),amount double,curr long,rate double,class long)", App.TransName);

            DataAccess.Exec("create table feesd(certificate long,semister long,edate datetime,amount double,curr long,rate double,description text(100),class long)", App.TransName);





            // feespay records student payments with edate, currency and a typed column.
            DataAccess.Exec("create table feespay(reference long,student long,edate datetime,amount double,curr long,rate double,comment text(250),typed long)", App.TransName);




            // lects is keyed by certificate, semister, room, wday and lect, and stores subject and
            // teacher both as ids and as text (sdesc, tdesc).
            DataAccess.Exec("create table lects(certificate long,semister long,room long,wday long,lect long,subject long,teacher long,sdesc text(100),tdesc text(100),term long,typed long,serial long,flag long)", App.TransName);



            // prep stores a lesson text per teacher, subject and serial, with lects and per
            // columns. sevals stores weekly valued text per student, teacher and subject.
            DataAccess.Exec("create table prep(certificate long,semister long,term long,teacher long,subject long,serial long,lesson text(250),lects long,per double)", App.TransName);





            DataAccess.Exec("create table sevals(week long,student long,teacher long,subject long,reference long,valued text(250))", App.TransName);


            // subjadd stores an amount per student, subject and teacher for a term.
            DataAccess.Exec("create table subjadd(term long,student long,subject long,teacher long,description text(150),amount double)", App.TransName);



            // termexams, terms and termsd all carry maxd and mind columns, at exam, term and
            // subject level respectively.
            DataAccess.Exec("create table termexams(reference long,typed long,subject long,exam long,maxd double,mind double,exdate datetime,comment text(250),certificate long,semister long,serial long,secd long,per double)", App.TransName);



            DataAccess.Exec("create table terms(reference long,description text(150),certificate long,semister long,serial long,weeks long,typed long,mind double,maxd double,lects long)", App.TransName);


            DataAccess.Exec("create table termsd(reference long,subject long,hours double,lecture long,lab long,maxd double,mind double,descx text(100),teacher long,typed long)", App.TransName);












            // gnotice stores its description as memo and brackets none of its column names.
            DataAccess.Exec("create table gnotice(flag long,reference long,certificate long,semister long,term long,typed long,subject long,room long,description memo,edate datetime,ddate datetime)", App.TransName);







            // examt is the only CREATE in this method that targets SchoolName. The other
            // SchoolName statements are AlterTable calls on student, applicant, teachers and
            // notice.
            DataAccess.Exec("create table examt(name text(50),exam long,maxd double,mind double,exdate datetime,comment text(250),serial long,per double)", App.SchoolName);





            // tankd and pumbd go to DataName, and pumbd carries a tank column. The shift-based
            // tanks, pumbs, oils and totals tables go to TransName. [start] and [end] are
            // bracketed wherever they appear.
            DataAccess.Exec("create table tankd(id long,ref long,descx text(50),price double)", App.DataName);
            DataAccess.Exec("create table pumbd(id long,ref long,ser long,tank long,descx text(50))", App.DataName);



            // pumbs repeats the ser and tank columns of pumbd and adds dif, ret and sales. oils
            // tracks start, recieve, total, deliver and qty per item with price and amount.
            DataAccess.Exec("create table tanks(edate datetime,shift long,id long,ref long,[start] long,[end] long,num long)", App.TransName);
            DataAccess.Exec("create table pumbs(edate datetime,shift long,id long,ref long,ser long,tank long,[start] long,[end] long,dif long,ret long,sales long)", App.TransName);
            DataAccess.Exec("create table oils(edate datetime,shift long,typ long,ref long,id long,item long,descx text(100),[start] long,recieve long,total long,deliver long,qty long,price double,amount double)", App.TransName);
            DataAccess.Exec("create table totals(edate datetime,shift long,id long,ref long,descx text(50),qty double,price double,amount double)", App.TransName);
         
        }
    }
}
