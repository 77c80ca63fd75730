/*
 * Reports an Excel processing outcome: success and error record counts, each paired with a Guid
 * reference.
 */
using System;

namespace ZENVELIX.LeaveSvc.FileProcessing.ExcelProcessing
{
    public class ExcelProcessingResultDto
    {
        public int SuccessCount { get; set; }
        public int ErrorCount { get; set; }

        public Guid SuccessRecordRef { get; set; }
        public Guid ErrorRecordRef { get; set; }
    }
}
