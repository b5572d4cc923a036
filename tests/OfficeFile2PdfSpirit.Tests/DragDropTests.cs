/*
 * Tests TextBoxDragDrop by raising drag events on a TextBox subclass directly. A dropped folder
 * should get the Link effect and fill the box. A box made with true should refuse a folder, and a
 * default box should refuse a file.
 */
using System.IO;
using System.Windows.Forms;
using OfficeFile2PdfSpirit.Utils;
using Xunit;

namespace OfficeFile2PdfSpirit.Tests
{
    public class DragDropTests
    {
        /// <summary>Raises the drag events that Windows would send to the box.</summary>
        private class DropTarget : TextBox
        {
            public DragEventArgs Drag(string path, bool drop)
            {
                // The data carries the path as a one-item FileDrop list. The same args go through
                // DragEnter and then DragDrop, so the effect set on enter is what the test reads.
                DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                OnDragEnter(e);
                if (drop)
                {
                    OnDragDrop(e);
                }
                return e;
            }
        }

        [Fact]
        public void DroppedFolderFillsTheBox()
        {
            DropTarget box = new DropTarget();
            new TextBoxDragDrop(box);

            DragEventArgs e = box.Drag(Path.GetTempPath(), true);

            Assert.Equal(DragDropEffects.Link, e.Effect);
            Assert.Equal(Path.GetTempPath(), box.Text);
        }

        [Fact]
        public void BoxRefusesTheWrongKind()
        {
            DropTarget fileBox = new DropTarget();
            new TextBoxDragDrop(fileBox, true);
            DropTarget folderBox = new DropTarget();
            new TextBoxDragDrop(folderBox);

            Assert.Equal(DragDropEffects.None, fileBox.Drag(Path.GetTempPath(), false).Effect);
            Assert.Equal(DragDropEffects.None, folderBox.Drag(Path.GetTempFileName(), false).Effect);
        }
    }
}
