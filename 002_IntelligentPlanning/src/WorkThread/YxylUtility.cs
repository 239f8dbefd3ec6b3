/*
 * Takes all behaviour from GaodeUtility and only forwards its constructor arguments.
 */
namespace IntelligentPlanning.WorkThread {

    public class YxylUtility : GaodeUtility {

        public YxylUtility(string username, string password, string line) : base(username, password, line) { }
    }
}
