/*
 * Takes all behaviour from DzylUtility, passing username, password and line to its constructor.
 */
using Newtonsoft.Json;

namespace IntelligentPlanning.WorkThread
{
    public class ZtylUtility : DzylUtility
    {

        public ZtylUtility(string username, string password, string line) : base(username, password, line) { }
    }
}
