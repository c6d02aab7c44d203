/*
 * Loads a school's calendar, term structure and student grades from two databases through
 * DataAccess and builds object trees from them. A Semister makes one Term per terms row, each Term
 * makes its Subjects from termsd rows, and each Subject loads its Exams from termexams.
 * Term.SetDegree passes a student and an exam filter down to each Subject, which fills its
 * per-exam degrees and a weighted total. Every loop over a query result starts at index 1, so row
 * 0 is never read as data. SQL text is built by concatenating the values into the query.
 */
using System;
using System.Collections.Generic;

namespace DorsaLia
{
    public class Students
    {
        /// <summary>
        /// Builds one text line per calendar entry and per term exam dated dt, turning the stored
        /// references into descriptions with one lookup each in the school database; each line ends
        /// with "\n\r", and an empty string is returned when nothing matches.
        /// </summary>
        public static string Calender(DateTime dt)
        {
            string ret = "";
            List<List<string>> refs = DataAccess.ExecQuary("select certificate,semister,description from calender where edate=" + App.PrepDate(dt), App.TransName);
            for (int i = 1; i < refs.Count; i++)
            {
                string desc = DataAccess.ExecVal("select description from certificates where reference=" + refs[i][0], App.SchoolName);
                desc += " " + DataAccess.ExecVal("select description from semisters where certificate=" + refs[i][0] + " and reference=" + refs[i][1], App.SchoolName);
                // Calendar lines add the entry's own description after the certificate and
                // semester names.
                ret += desc + " " + refs[i][2] + "\n\r";
            }
            refs = DataAccess.ExecQuary("select certificate,semister,exam,subject from termexams where exdate=" + App.PrepDate(dt), App.TransName);
            for (int i = 1; i < refs.Count; i++)
            {
                string desc = DataAccess.ExecVal("select description from certificates where reference=" + refs[i][0], App.SchoolName);
                desc += " " + DataAccess.ExecVal("select description from semisters where certificate=" + refs[i][0] + " and reference=" + refs[i][1], App.SchoolName);
                desc += " " + DataAccess.ExecVal("select description from exams where reference=" + refs[i][2], App.SchoolName);
                desc += " " + DataAccess.ExecVal("select description from subjects where reference=" + refs[i][3], App.SchoolName);
                ret += desc + "\n\r";
            }
            return ret;
        }
    }
    public class Lect
    {
        public string Subject, Teacher, Sdesc, Tdesc;
        public override string ToString()
        {
            // char.Parse("\r") yields a single carriage return, so the result is the subject and
            // teacher descriptions split by one CR.
            return Sdesc + char.Parse("\r") + Tdesc;
        }
    }
    public class Exam
    {
        public string Reference, Name, Serial;
        public double Per, Max, Min, Degree;
        public Exam(string reference, string serial, string name, string max, string min, string per)
        {
            Reference = reference;
            Name = name; Max = double.Parse(max); Min = double.Parse(min);
            Serial = serial;
            // Per is the exam's weight as a fraction of its maximum, for example per "20" with max
            // "50" gives 0.4; an empty per gives full weight 1.
            if (per != "") Per = double.Parse(per) / Max;
            else Per = 1;
        }
        public List<double> Degrees = new List<double>();
    }
    public class Subject
    {
        public string Term, Reference, Name;
        public double Max, ExMax, Min, Degree;
        public int Sections;
        public List<string> SecNames = new List<string>();
        public List<double> Degrees = new List<double>();
        public List<Exam> Exams = new List<Exam>();
        public Subject(string Ref, string term, string type)
        {
            Reference = Ref; Term = term;
            // An empty count leaves Sections at 0, which SetDegree treats as a subject graded
            // without sections.
            string sn = DataAccess.ExecVal("select count(*) from subjectsd where reference=" + Reference, App.SchoolName);
            if (sn != "") Sections = int.Parse(sn);
            if (Sections > 0)
            {
                List<List<string>> sns = DataAccess.ExecQuary("select description from subjectsd where reference=" + Reference + " order by serial", App.SchoolName);
                for (int i = 1; i < sns.Count; i++) SecNames.Add(sns[i][0]);
            }
            // Exams keep the termexams row order, and SetDegree relies on that order by index.
            List<List<string>> exams = DataAccess.ExecQuary("select exam,serial,maxd,mind,per from termexams where reference=" + Term + " and typed=" + type + " and subject=" + Reference, App.TransName);
            for (int i = 1; i < exams.Count; i++)
            {
                Exam exam=new Exam(exams[i][0], exams[i][1],
                    DataAccess.ExecVal("select description from exams where reference=" + exams[i][0], App.SchoolName),
                    exams[i][2], exams[i][3], exams[i][4]);
                Exams.Add(exam);
            }
            ExMax = 0;
        }
        /// <summary>
        /// An empty exam selects every exam; otherwise only exams whose Reference matches are read
        /// and the others get 0. Degrees ends with exactly one entry per exam, in Exams order.
        /// </summary>
        public void SetDegree(string student, string exam)
        {
            Degrees.Clear();
            for (int i = 0; i < Exams.Count; i++)
            {
                if (Exams[i].Reference == exam || exam == "")
                {
                    if (Sections == 0)
                    {
                        string d = DataAccess.ExecVal("select degree from degrees where subject=" + Reference + " and student=" + student + " and term=" + Term + " and exam=" + Exams[i].Reference + " and serial="+Exams[i].Serial, App.TransName);
                        if (d != "") { Degrees.Add(double.Parse(d)); Exams[i].Degree = double.Parse(d); }
                        else { Degrees.Add(0); Exams[i].Degree = 0; }
                    }
                    else
                    {
                        double degree=0;
                        // Section numbers run 1 to Sections, and a missing or "0" section degree
                        // is stored as 0 so each exam's section list keeps one slot per section.
                        for (int j = 1; j <= Sections; j++)
                        {
                            string v = DataAccess.ExecVal("select degree from degrees where subject=" + Reference + " and student=" + student + " and term=" + Term + " and exam=" + Exams[i].Reference + " and serial=" + Exams[i].Serial + " and secd=" + j, App.TransName);
                            if (v != "0" & v != "")
                            { Exams[i].Degrees.Add(double.Parse(v)); degree += double.Parse(v); }
                            else Exams[i].Degrees.Add(0);
                        }
                        Exams[i].Degree = degree;
                        Degrees.Add(degree);
                    }
                }
                else { Degrees.Add(0); Exams[i].Degree = 0; }
            }
            // The total is a weighted sum: a degree of 40 on an exam with Per 0.4 adds 16. An exam
            // with Per 0 adds its raw degree.
            Degree = 0;
            for (int i = 0; i < Exams.Count; i++)
            {
                double deg = 0;
                if (Exams[i].Reference == exam || exam == "")
                {
                    // Degrees[i] matches Exams[i] because the first loop adds exactly one value
                    // per exam.
                    deg = Degrees[i];
                    if (Exams[i].Per != 0)
                        deg *= Exams[i].Per;
                }
                Degree += deg;
            }
        }
    }
    public class Semister
    {
        public string Reference, Certificate;
        public double Max, Min, Degree;
        public List<Term> Terms = new List<Term>();
        public Semister(string certificate, string reference)
        {
            Reference = reference;Certificate = certificate;
            List<List<string>> refs= DataAccess.ExecQuary("select reference,description,mind,maxd,typed from terms where certificate=" + Certificate + " and Semister=" + Reference+" order by serial",App.TransName);
            for (int i = 1; i < refs.Count; i++)
            {
                // The Item carries the semester reference, the term reference and its description,
                // plus the certificate and type that the Term constructor uses in its queries.
                Item item = new Item(Reference, refs[i][0], refs[i][1]);
                item.Code = Certificate;item.Type=refs[i][4];
                Term term = new Term(item);
                // If mind fails to parse, the Max assignment is skipped too. Both then keep
                // whatever the Term constructor set.
                try
                {
                    term.Min = double.Parse(refs[i][2]);
                    term.Max = double.Parse(refs[i][3]);
                }
                catch (Exception)
                {
                }
                Terms.Add(term);
            }
        }
    }
    public class Term
    {
        public string Reference, Semister;
        public double Max, Min, Degree;
        public List<Subject> Subjects = new List<Subject>();
        public Item ThisTerm;
        public Term(Item thisterm)
        {
            ThisTerm = thisterm;
            // Limits that are "" or "0" are not parsed, so Min and Max stay at 0. Only the first
            // returned row is used.
            List<List<string>> defs = DataAccess.ExecQuary("select mind,maxd from terms where reference=" + ThisTerm.Ref + " and certificate=" + ThisTerm.Code + " and semister=" + ThisTerm.Serial + " and typed=" + ThisTerm.Type, App.TransName);
            if (defs.Count > 1)
            {
                if (defs[1][0] != "" & defs[1][0] != "0")
                    Min = double.Parse(defs[1][0]);
                if (defs[1][1] != "" & defs[1][1] != "0")
                    Max = double.Parse(defs[1][1]);
            }
            // Each termsd row gives one Subject. A subject-level mind or maxd of "" or "0" leaves
            // that limit at 0.
            List<List<string>> refs = DataAccess.ExecQuary("select subject,mind,maxd from termsd where reference=" + ThisTerm.Ref + " and typed=" + ThisTerm.Type, App.TransName);
            for (int i = 1; i < refs.Count; i++)
            {
                Subject subject = new Subject(refs[i][0], ThisTerm.Ref,ThisTerm.Type);
                subject.Name = DataAccess.ExecVal("select description from subjects where reference=" + refs[i][0], App.SchoolName);
                if (refs[i][1] != "0" & refs[i][1] != "") 
                    subject.Min =double.Parse(refs[i][1]);
                if (refs[i][2] != "0" & refs[i][2] != "") 
                    subject.Max =double.Parse(refs[i][2]);
                Subjects.Add(subject);
            }
        }
        /// <summary>
        /// Delegates to each Subject, so every subject's Degrees and Degree are recomputed for this
        /// student and exam filter.
        /// </summary>
        public void SetDegree(string Student, string Exam)
        {
            for (int i = 0; i < Subjects.Count; i++)
            {
                Subjects[i].SetDegree(Student,Exam);
            }
        }
    }
}
