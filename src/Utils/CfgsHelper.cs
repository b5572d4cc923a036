using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace OfficeFile2PdfSpirit.Utils
{
    /// <summary>
    /// Static helper that stores and loads settings objects as UTF-8 JSON files in a folder under
    /// the startup path.
    /// </summary>
    public class CfgsHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private CfgsHelper()
        {
        }

        /// <summary>
        /// 保存普通参数到文件
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="fn"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static public void Save(object obj, string fn = null)
        {
            try
            {
                var txt = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
                // The default file name comes from obj.ToString(), while Get uses
                // typeof(T).ToString(). Both give the full type name only when ToString is not
                // overridden.
                var str_d = obj.ToString();
                var str_f = Path.Combine(Application.StartupPath, GetString(1738));
                if (!Directory.Exists(str_f))
                {
                    // Only Save creates the folder; Get treats a missing folder like a missing
                    // file.
                    Directory.CreateDirectory(str_f);
                }

                if (string.IsNullOrEmpty(fn))
                {
                    fn = Path.Combine(str_f, str_d + GetString(1750));
                }

                File.WriteAllText(fn, txt, Encoding.UTF8);
            }
            catch
            {
                // Any failure surfaces as a new Exception, and the original exception is not
                // attached.
                throw new Exception(GetString(1762));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static public T Get<T>(T defaultObj, string fn = null)
        {
            try
            {
                var str_d = Path.Combine(Application.StartupPath, GetString(1738));
                var txt_t = typeof(T).ToString();

                if (string.IsNullOrEmpty(fn))
                {
                    fn = Path.Combine(str_d, txt_t + GetString(1750));
                }

                if (File.Exists(fn))
                {
                    var txt_d = File.ReadAllText(fn, Encoding.UTF8);
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(txt_d);
                }

                return defaultObj;
            }
            catch
            {
                // A missing file, unreadable file or bad JSON all fall back to defaultObj, so
                // callers cannot tell these cases apart.
                return defaultObj;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static private string GetString(int id)
        {
            return eeUeO4ZDvXxbbYJNN4.rVQXERBBKBOhMasXmr.AND9jUOouU(id);
        }
    }
}
