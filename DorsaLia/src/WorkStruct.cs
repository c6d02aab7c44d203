/*
 * Builds an organisation structure and shows its departments in a WinForms tree. The constructor
 * seeds Units with one department only when the type is "Trding". FillAll adds two departments
 * fetched from WorkFlow, picking each description by App.Lang. FillDep then recursively adds each
 * unit's jobs, its activities with their acts, and its sub-units as coloured child nodes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace DorsaLia
{
    public class WorkStruct
    {
        public string
          CompType;
        public string
          CompName;
        public List<OrgUnit>
          Units;





        public WorkStruct(string type, string name)
        {
            Units = new List<OrgUnit>();

            CompType = type;
            CompName = name;

            // Any other type leaves Units empty.
            switch (CompType)
            {
                case "Trding":
                    string sdb = "إدارة شئون الموظفين";

                    Units.Add(WorkFlow.GetDepartement("Payroll & Personel", sdb));

                    break;

            }

        }
        static public void FillAll(TreeNode tr)
        {
            string sdb = "إدارة شئون العاملين";
            // An App.Lang of 1 swaps in the English description; any other value keeps the Arabic
            // one.
            if (App.Lang == 1) sdb = "Human Resources";

            FillDep(WorkFlow.GetDepartement("Payroll & Personel", sdb), tr);

            sdb = "إدارة المشتريات";
            if (App.Lang == 1) sdb = "Purchases & Procurement";

            FillDep(WorkFlow.GetDepartement("Purchases & Procurement", sdb), tr);
        }
        static public void FillDep(OrgUnit org, TreeNode tr)
        {

            TreeNode trj = new TreeNode(org.Description);

            trj.ForeColor = Color.Navy;


            // The department node carries the OrgUnit itself, while job, activity and act nodes
            // carry the tags "2", "3" and "31", so handlers can tell node kinds apart.
            trj.Tag = org;

            for (int i = 0; i < org.Jobs.Count; i++)
            {
                TreeNode tt = new TreeNode(org.Jobs[i].Description);

                tt.ForeColor = Color.Maroon;

                tt.Tag = "2";
                trj.Nodes.Add(tt);
            }
            for (int i = 0; i < org.Activites.Count; i++)
            {

                TreeNode ta = new TreeNode(org.Activites[i].Description);
                ta.ForeColor = Color.DarkGreen;
                ta.Tag = "3";

                for (int x = 0; x < org.Activites[i].Acts.Count; x++)
                {
                    TreeNode actNode = new TreeNode(org.Activites[i].Acts[x].Description);
                    actNode.ForeColor = Color.Green;
                    actNode.Tag = "31";

                    ta.Nodes.Add(actNode);
                }
                trj.Nodes.Add(ta);
            }
            // Each sub-unit nests under this node, and the recursion stops only at units with no
            // Units.
            for (int i = 0; i < org.Units.Count; i++)
            {
                FillDep(org.Units[i], trj);

            }


            // The node is attached to the parent only after all its children are built.
            tr.Nodes.Add(trj);


        }
    }
}
