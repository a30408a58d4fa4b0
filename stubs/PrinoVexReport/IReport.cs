// Stands in for the maker's report library PrinoVexReport: the report writer's interface.
using System.Collections.Generic;
using TORTEZA.MailExaminerCommon;

namespace PrinoVexReport
{
    public interface IReport
    {
        /// <summary>Starts the report described by p_objDetails with these column headers.</summary>
        void GenerateReport(ReportDetails p_objDetails, List<string> p_lstColumnHeaders);

        /// <summary>Adds one row to the report.</summary>
        void AddDetails(ReportDetails p_objDetails, List<string> p_lstValues);

        /// <summary>Writes the report to its m_reportPath (CSV or PDF, as its m_format says).</summary>
        void SaveReport(ReportDetails p_objDetails);
    }
}
