namespace ZENVELIX.LeaveSvc.LeavePaymentApplications
{
    /// <summary>
    /// Prop names the leave-payment apply path validates against.
    /// </summary>
    public static class LeaveSvcFieldLabelConsts
    {
        /// <summary>Application date prop name.</summary>
        public const string ApplicationDate = "ApplicationDate";
        /// <summary>Days-applied prop name.</summary>
        public const string NoOfDaysApplied = "NoOfDaysApplied";
        /// <summary>Unit-of-leave prop name.</summary>
        public const string UnitOfLeave = "UnitOfLeave";
        /// <summary>Remarks prop name.</summary>
        public const string ApplicationRemarks = "ApplicationRemarks";
    }
}
