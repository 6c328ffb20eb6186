/*
 * Entity mapped to the LastCheckDate table, a different name from the class, storing one date per
 * row.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System.ReportAnalytics
{
    [Table("LastCheckDate")]
    public class LastAnalysisCheck
    {
        public int ID { get; set; }
        public DateTime Date { get; set; }
    }
}
