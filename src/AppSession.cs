/*
 * Holds the state of one collection run: who it is, what is searched, paging and scroll position,
 * run flags, the gathered leads, logs and seen identifiers, and insert, update and ignore counts.
 * The constructor fixes identity and configuration, and SetData later swaps in result and log
 * lists.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string LastProcess { get; set; }

        public string SearchKeyword { get; set; }

        public string Category { get; set; }

        public int TargetLimit { get; set; } = 10;

        public bool IsDebug { get; set; } = false;

        public bool IsLoadImage { get; set; } = false;

        /// <summary>
        /// Paging and scroll counters both start at 1.
        /// </summary>
        public int Page { get; set; } = 1;

        public int ScrollKe { get; set; } = 1;

        public bool IsProcessing { get; set; } = false;

        public bool IsStopScroll { get; set; } = false;

        public AppSettings Cfg { get; set; }

        public List<LeadTarget> Targets { get; set; } = new List<LeadTarget>();

        public List<Lead> Results { get; set; } = new List<Lead>();

        public List<Log> Logs { get; set; } = new List<Log>();

        public List<string> ListIds { get; set; } = new List<string>();

        public List<string> ListIdsStr { get; set; } = new List<string>();

        public int JmlInsert { get; set; } = 0;

        public int JmlUpdate { get; set; } = 0;

        public int JmlIgnored { get; set; } = 0;

        /// <summary>
        /// Kept in UTC, so compare it with UTC values.
        /// </summary>
        public DateTime LastUpdate { get; set; } = DateTime.UtcNow;

        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            // Text fields start empty instead of null.
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            Cfg = cfg;
        }

        /// <summary>
        /// Stores the given lists themselves, replacing the old ones rather than merging, and
        /// refreshes LastUpdate; ids and counts stay unchanged.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }

}
