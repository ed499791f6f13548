/*
 * Stand-in for the report engine's caching contract and the shared request type: the contract
 * through which a viewer or a cache takes a cached report, and its default timeout.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared {
    public class RequestContext {
    }
}

namespace CrystalDecisions.ReportSource {
    public static class CachedReportConstants {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(20);
    }

    public interface ICachedReport {
        bool IsCacheable { get; set; }

        TimeSpan CacheTimeOut { get; set; }

        bool ShareDBLogonInfo { get; set; }

        ReportDocument CreateReport();

        string GetCustomizedCacheKey(RequestContext request);
    }
}
