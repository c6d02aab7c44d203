using DorsaLia;

namespace BrineNor.Beauty
{
    /// <summary>
    /// Beauty-centre members. Members are kept in the same people table as the clinic's patients
    /// (patient in AlDataName: Subscribe, Mdets and BeautyRep read them there), so this is the
    /// patient form under the members caption: it lists, adds, edits and deletes members, and as
    /// a dialog (Subscribe "new member") returns the member saved or picked in App.Choices[0].
    /// </summary>
    public class Member : Hospital.patient
    {
        public Member()
        {
            Text = "Member";
            System.Windows.Forms.Control[] h = Controls.Find("Head", true);
            if (h.Length > 0) h[0].Text = App.Lang == 0 ? "الأعضاء" : "Members";
        }
    }
}
