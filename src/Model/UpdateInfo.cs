/*
 * Holds one upgrade notice as four read-write properties: its text, its title, its link and a
 * forced flag. Each property stores its value in a private field with no checks, so unset strings
 * stay null and Enforced stays false.
 */
using System.Diagnostics;

namespace OfficeFile2PdfSpirit.Model
{
    /// <summary>
    /// 升级信息
    /// </summary>
    public class UpdateInfo
    {
        /// <summary>
        /// 提示内容
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Message;
        /// <summary>
        /// The attribute on each backing field hides it from the debugger's variable windows, so
        /// only the property shows. Every setter stores the value unchanged, including null or
        /// empty.
        /// </summary>
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                _Message = value;
            }
        }

        /// <summary>
        /// 提示标题
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Caption;
        public string Caption
        {
            get
            {
                return _Caption;
            }
            set
            {
                _Caption = value;
            }
        }

        /// <summary>
        /// 升级网址
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Url;
        public string Url
        {
            get
            {
                return _Url;
            }
            set
            {
                _Url = value;
            }
        }

        /// <summary>
        /// 是否强制升级
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Enforced;
        public bool Enforced
        {
            get
            {
                return _Enforced;
            }
            set
            {
                _Enforced = value;
            }
        }
    }
}
