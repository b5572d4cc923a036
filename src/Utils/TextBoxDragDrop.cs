/*
 * Lets a TextBox accept a path dragged in from the file system and write it into the box. The
 * constructor turns on dropping and attaches two handlers. DropEnter runs when a drag enters and
 * allows it only if the first dragged item fits the file-or-folder mode and the optional extension
 * list. DropDrop then copies that first path into the box, so when several items are dragged, only
 * the first is used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace OfficeFile2PdfSpirit.Utils
{
    /// <summary>
    /// 投放文本框
    /// </summary>
    public class TextBoxDragDrop
    {
        /// <summary>
        /// 是文件还是文件夹
        /// </summary>
        private bool isFile = false;

        /// <summary>
        /// 文件后缀
        /// </summary>
        private List<string> fileExtensions = null;
        /// <summary>
        /// 投放文本框
        /// </summary>
        /// <param name="textBox">文本框</param>
        /// <param name="isFile">是文件还是文件夹</param>
        /// <param name="extensions">文件后缀</param>
        public TextBoxDragDrop(TextBox textBox, bool isFile = false, List<string> extensions = null)
        {
            // When isFile is true, only files are accepted; when it is false, only folders are.
            this.isFile = isFile;
            // Entries must be lowercase with the leading dot, because the dropped extension is
            // lowercased before a case-sensitive Contains; for example, "Report.DOCX" yields
            // ".docx".
            this.fileExtensions = extensions;
            textBox.AllowDrop = true;
            textBox.DragEnter += new DragEventHandler(DropEnter);
            textBox.DragDrop += new DragEventHandler(DropDrop);
        }
        /// <summary>
        /// 托放时触发
        /// </summary>
        private void DropDrop(object sender, DragEventArgs e)
        {
            TextBox txt = sender as TextBox;
            // This runs only after DropEnter set a non-None effect, so the data holds a file drop;
            // its first entry replaces any earlier text.
            string file = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
            txt.Text = file;
            txt.Cursor = Cursors.IBeam;//执行此操作，鼠标Cursor为Arrow，重置记录
        }
        /// <summary>
        /// 第一步触发
        /// </summary>
        private void DropEnter(object sender, DragEventArgs e)
        {
            string file;
            //e.Data.GetDataPresent(DataFormats.FileDrop)方法：判断拖放的对象是不是文件，如果TextBox允许文件拖放
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                file = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
                // The directory bit of the file attributes decides whether the item counts as a
                // folder or a file.
                bool isDirectory = (File.GetAttributes(file) & FileAttributes.Directory) == FileAttributes.Directory;
                if (isDirectory && isFile)
                {//要求文件但拖放是目录
                    e.Effect = DragDropEffects.None;
                    return;
                }
                // Whatever is not a directory is a file.
                if (!isDirectory)
                {//拖放是文件
                    if (!isFile)
                    {//要求文件夹时
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                    // A null list means any extension is accepted.
                    if (fileExtensions != null)
                    {//后缀限制了时
                        string ext = Path.GetExtension(file).ToLower().Trim();
                        if (!fileExtensions.Contains(ext))
                        {//路径不符合要求
                            e.Effect = DragDropEffects.None;
                            return;
                        }
                    }
                }
                // The Link effect lets the drop go ahead; the Arrow cursor set here is reset to
                // IBeam in DropDrop.
                e.Effect = DragDropEffects.Link;
                TextBox txt = sender as TextBox;
                txt.Cursor = Cursors.Arrow;
            }
            else
            {//不允许文件拖放
                // Data that is not a file drop, such as plain text, is refused.
                e.Effect = DragDropEffects.None;
            }
        }
    }
}
