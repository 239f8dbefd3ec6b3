/*
 * Reuses DzylUtility unchanged, forwarding username, password and line to its constructor.
 */
namespace IntelligentPlanning.WorkThread
{
    public class XlylUtility : DzylUtility
    {

        public XlylUtility(string username, string password, string line)
            : base(username, password, line)
        {
        }
    }
}
