using QUARANIA.EnumTypes;

namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 类说明：系统设置
    /// </summary>
    public class SystemSettings
    {
        private static SystemSettings m_instance;
        private static object lock_obj = new object();
        public static SystemSettings Instance
        {
            get
            {
                if (null == m_instance)
                {
                    lock (lock_obj)
                    {
                        if (null == m_instance)
                        {
                            m_instance = new SystemSettings();
                        }
                    }
                }
                return m_instance;
            }
        }

        /// <summary>
        /// 当前语言
        /// </summary>
        private UILang m_CurrentLanguage;

        /// <summary>
        /// 当前语言
        /// </summary>
        public UILang CurrentLanguage
        {
            get { return m_CurrentLanguage; }
            set { m_CurrentLanguage = value; }
        }
    }
}
