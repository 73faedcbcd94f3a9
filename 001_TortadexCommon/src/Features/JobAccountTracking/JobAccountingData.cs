/*
 * Holds the job accounting user name, account code and department code as process-wide static
 * state.
 */
namespace Tortadex.Common.Features.JobAccountTracking
{
    public static class JobAccountingData
    {
        public static string UserName { get; set; }

        public static string AccountCode { get; set; }

        public static string DeptCode { get; set; }
    }
}
