/*
 * Saves an object as UTF-8 JSON with Newtonsoft.Json and loads it back, by default from a folder
 * under the application's startup path. Save and Get build that default path the same way, from a
 * folder name and a file suffix fetched through GetString by id; only Save creates the folder.
 * Save turns any failure into a new exception with a looked-up message, while Get returns
 * defaultObj when the file is missing or cannot be read or parsed.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace OfficeFile2PdfSpirit.Utils
{
    public class CfgsHelper
    {
        private CfgsHelper()
        {
        }

        /// <summary>
        /// 保存普通参数到文件
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="fn"></param>
        static public void Save(object obj, string fn = null)
        {
            try
            {
                var json = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
                // The file name comes from obj.ToString(), which for a type that does not override
                // it is the full type name, the same text Get takes from typeof(T).
                var typeName = obj.ToString();
                var folder = Path.Combine(Application.StartupPath, GetString(1738));
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                if (string.IsNullOrEmpty(fn))
                {
                    fn = Path.Combine(folder, typeName + GetString(1750));
                }

                File.WriteAllText(fn, json, Encoding.UTF8);
            }
            catch
            {
                throw new Exception(GetString(1762));
            }
        }

        static public T Get<T>(T defaultObj, string fn = null)
        {
            try
            {
                var folder = Path.Combine(Application.StartupPath, GetString(1738));
                var typeName = typeof(T).ToString();

                if (string.IsNullOrEmpty(fn))
                {
                    fn = Path.Combine(folder, typeName + GetString(1750));
                }

                if (File.Exists(fn))
                {
                    var json = File.ReadAllText(fn, Encoding.UTF8);
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
                }

                return defaultObj;
            }
            catch
            {
                return defaultObj;
            }
        }

        static private string GetString(int id)
        {
            return eeUeO4ZDvXxbbYJNN4.rVQXERBBKBOhMasXmr.AND9jUOouU(id);
        }
    }
}
