/*
 * Wraps a list of V6Issue records held in its data property.
 */
using System.Collections.Generic;

namespace IntelligentPlanning.WorkThread.Models.Pattern8 {

    public class V6IssueResult {
        public List<V6Issue> data { get; set; }
    }
}
