using System;
using System.Windows.Forms;

namespace DorsaLia
{
    /// <summary>
    /// One teacher's lecture details, opened from the lecture follow-up screen (teaches): the
    /// teacher timetable form (teachsc) with the teacher chosen.
    /// </summary>
    public class TeachesDets : teachsc
    {
        public TeachesDets(string Teacher)
        {
            Name = "TeachesDets";
            DataBase.SetComboSelection(Cteacher, Teacher);
            Cteacher.Enabled = false;
        }
    }
}
