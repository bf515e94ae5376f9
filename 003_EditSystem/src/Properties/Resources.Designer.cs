namespace EditSystem.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// 返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("EditSystem.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 查找类似 Northwind Labs 的本地化字符串。
        /// </summary>
        internal static string CompanyName
        {
            get
            {
                return ResourceManager.GetString("CompanyName");
            }
        }

        /// <summary>
        /// 查找类似 Practice Edit System 的本地化字符串。
        /// </summary>
        internal static string SoftwareName
        {
            get
            {
                return ResourceManager.GetString("SoftwareName");
            }
        }
    }
}
