namespace GL_PublicClass.ItemClass
{
    /// <summary>
    /// 全局状态，各线程共用
    /// </summary>
    public class PropertyClass
    {
        /// <summary>
        /// 模拟器的adb是否已连接
        /// </summary>
        public static volatile bool AdbServerNo_OK = false;

        /// <summary>
        /// 托盘气泡要显示的最新消息
        /// </summary>
        public static volatile string TipMess = "";
    }
}
