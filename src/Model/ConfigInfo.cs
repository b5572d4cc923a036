/*
 * Holds the settings for one conversion run: the folder to scan, the folder for PDFs, whether to
 * look in subfolders, and which of the three Office kinds to include. Each property is a plain
 * get/set over a private field with no checks, so null or empty paths are stored exactly as given.
 */
using System.Diagnostics;
using System.Drawing.Drawing2D;

namespace OfficeFile2PdfSpirit.Model
{
    public class ConfigInfo
    {
        /// <summary>
        /// Office文档为路径
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _FilesPath;
        /// <summary>
        /// The backing field is marked DebuggerBrowsable(Never), so only this property shows when
        /// an instance is inspected in the debugger; the same holds for every field below.
        /// </summary>
        public string FilesPath
        {
            get
            {
                return _FilesPath;
            }
            set
            {
                _FilesPath = value;
            }
        }


        /// <summary>
        /// PDF保存路径
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SavePath;
        public string SavePath
        {
            get
            {
                return _SavePath;
            }
            set
            {
                _SavePath = value;
            }
        }


        /// <summary>
        /// 是否查找所有的子文件夹
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _AllDirectories;
        public bool AllDirectories
        {
            get
            {
                return _AllDirectories;
            }
            set
            {
                _AllDirectories = value;
            }
        }

        /// <summary>
        /// 是否查找Word
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Word;
        /// <summary>
        /// Word, Excel and PowerPoint are independent flags, and this class does not stop all three
        /// from being false at once.
        /// </summary>
        public bool Word
        {
            get
            {
                return _Word;
            }
            set
            {
                _Word = value;
            }
        }

        /// <summary>
        /// 是否查找Excel
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Excel;
        public bool Excel
        {
            get
            {
                return _Excel;
            }
            set
            {
                _Excel = value;
            }
        }

        /// <summary>
        /// 是否查找PowerPoint
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _PowerPoint;
        public bool PowerPoint
        {
            get
            {
                return _PowerPoint;
            }
            set
            {
                _PowerPoint = value;
            }
        }
        /// <summary>
        /// Defaults turn on all three document kinds and leave AllDirectories off, while FilesPath
        /// and SavePath stay null until a caller sets them.
        /// </summary>
        public ConfigInfo()
        {
            Word = true;
            Excel = true;
            PowerPoint = true;
            AllDirectories = false;
        }
    }
}
