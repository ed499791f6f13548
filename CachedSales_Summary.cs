/*
 * Supplies new Sales_Summary reports together with fixed caching settings. Every setter discards
 * its value, so the cacheable flag, timeout and logon-sharing flag never change, and the cache key
 * is always null. CreateReport builds a separate instance on each call.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;


namespace Book_Form
{

    /// <summary>
    /// 
    /// This is a custom object which is used to store an instance of the report in cache.
    /// 
    /// Though the report object may appear stateless to the user, the Report Designer runtime is stateful. The
    /// report object contains code that modifies its state when the report is processed. This means that report 
    /// objects cannot be displayed by multiple users at the same time.
    /// 
    /// Additionally, some types of reports may take a long time to initially process.
    /// 
    /// In these occurrences, it is desirable to save the state of the Report Document for quick retrieval and 
    /// redisplay at a later time.
    /// 
    /// This object is an example of a customized object that can be saved in the cache and reloaded when needed.
    /// 
    /// </summary>
    public class CachedSales_Summary : Component, ICachedReport
    {

        
        public CachedSales_Summary()
        {
        }
        
        public virtual Boolean IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }
    
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // The timeout comes from CachedReportConstants and cannot be overridden through
                // the setter.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }
    
        public virtual Boolean ShareDBLogonInfo
        {
            get
            {
                // Always false, whatever is assigned.
                return false;
            }
            set
            {
                // do nothing
            }
        }
    

        public virtual ReportDocument CreateReport() {
            Sales_Summary rpt = new Sales_Summary();
            // The new report gets the same container services as this component; when this
            // component has no site, the report's Site is null too.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual String GetCustomizedCacheKey(RequestContext request)
        {
            // No key is ever built; every request, including a null one, yields null.
            return null;
        }
     
    }
}
