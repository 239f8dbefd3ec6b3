namespace IntelligentPlanning.WorkThread
{
    /// <summary>
    /// 登录数据 {"username":…,"password":…}，与Tmyl3Utility的登录体相同
    /// </summary>
    public class c<T1, T2>
    {
        /// <summary>
        /// The lower-case names are the login body's field names.
        /// </summary>
        public T1 username { get; }
        public T2 password { get; }

        public c(T1 username, T2 password)
        {
            this.username = username;
            this.password = password;
        }
    }
}
