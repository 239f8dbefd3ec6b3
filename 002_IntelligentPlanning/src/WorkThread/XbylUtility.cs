/*
 * Reuses DzylUtility unchanged, passing username, password and line straight to its constructor.
 */
namespace IntelligentPlanning.WorkThread
{
    public class XbylUtility : DzylUtility
    {

        public XbylUtility(string username, string password, string line)
            : base(username, password, line)
        {
        }
    }
}
