namespace QUARANIA.SysCoach
{
    /// <summary>
    /// 类说明：检查、转换等操作的结果
    /// </summary>
    public class ResultData
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        private bool m_Result;
        /// <summary>
        /// 提示信息
        /// </summary>
        private string m_Message;

        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }
    }
}
