namespace DorsaLia
{
    /// <summary>
    /// This class together with GuestTrans are used to transmit reservation data between the Reservation Class and the DataAccess latyer
    /// </summary>
    public class Guest
    {
        /// <summary>
        /// Defaults are numeric strings so GuestTrans.Save's Num checks pass; Reference, Name,
        /// Family, First and Room have no default and must be set before saving, since Num rejects
        /// a null Reference.
        /// </summary>
        public string Reference, Name, Family, First, Package = "0", Rtype = "0", Adults = "1", Children = "0", Stay = "0", Breakfast = "0", Lunch = "0", Dinner = "0", Total = "0", Curr = "0", Rate = "1",
                    Agent = "0", Company = "0", Nationality = "0", Gtype = "0", Segment = "0", Block = "0", Use = "0", Room, ResSer = "0";

        /// <summary>
        /// A null part prints as empty text.
        /// </summary>
        public override string ToString()
        {
            return Family + " " + First;
        }
    }
}
