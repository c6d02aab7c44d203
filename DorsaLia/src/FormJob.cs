/*
 * Pairs a form name and a job name with the Job delegate that formgen.JobTry calls when that form
 * receives the job's key.
 */
using System.Windows.Forms;

namespace DorsaLia
{
    public class FormJob
    {
        public string Form;
        public string JobName;
        public Job Procedure;
        public FormJob(string form, string jobname, Job procedure)
        {
            this.Form = form;
            this.JobName = jobname;
            this.Procedure = procedure;
        }
    }
}
