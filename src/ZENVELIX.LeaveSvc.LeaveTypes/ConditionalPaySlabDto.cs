namespace ZENVELIX.LeaveSvc.LeaveTypes
{
    /// <summary>
    /// One band of leave days, MinDays to MaxDays, paid at SalaryPercentPayable; nothing in this
    /// class checks that bands are ordered or do not overlap.
    /// </summary>
    public class ConditionalPaySlabDto
    {
        public int MinDays { get; set; }
        public int MaxDays { get; set; }
        /// <summary>
        /// the purpose of this attribute is to store the max of available value from payrun, whether it is percent or not and other things
        /// for example in ksa local law, we have the conditional pay slabs where the first 30 days of the maternity leave has 100% of the salary paisd,
        /// and the remaining 60 percent has 50% of the salary alloted and the remaining 100 has 0%  will have to some integer values, so we will use 100, 50 and 0 in this attribute maintain those values
        /// </summary>
        public int SalaryPercentPayable { get; set; }
    }
}
