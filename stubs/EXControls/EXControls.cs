// Stand-in for the third-party EXControls list-view library, written from DownAppForm's calls
// only: an owner-drawn ListView that hosts controls in cells and draws images in cells.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EXControls
{
    public class EXListView : ListView
    {
        private readonly List<EXControlListViewSubItem> hosted = new List<EXControlListViewSubItem>();

        public EXListView()
        {
            OwnerDraw = true;
            View = View.Details;
        }

        /// <summary>Space kept between a hosted control (or an image) and its cell's left and right borders.</summary>
        public int ControlPadding { get; set; }

        /// <summary>Hosts the control in the cell of subItem; it is placed there as the list redraws.</summary>
        public void AddControlToSubItem(Control control, EXControlListViewSubItem subItem)
        {
            subItem.MyControl = control;
            control.Visible = false;
            Controls.Add(control);
            hosted.Add(subItem);
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            PlaceControls();
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            PlaceControls();
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            EXMultipleImagesListViewSubItem images = e.SubItem as EXMultipleImagesListViewSubItem;
            if (e.SubItem is EXControlListViewSubItem)
            {
                e.DrawBackground();
            }
            else if (images != null)
            {
                e.DrawBackground();
                int x = e.Bounds.X + ControlPadding, size = e.Bounds.Height;
                foreach (Image image in images.MyImages)
                {
                    e.Graphics.DrawImage(image, x, e.Bounds.Y, size, size);
                    x += size + ControlPadding;
                }
            }
            else
            {
                e.DrawDefault = true;
            }
        }

        /// <summary>Puts each hosted control on its cell, and hides those whose row has gone.</summary>
        private void PlaceControls()
        {
            List<Control> placed = new List<Control>();
            foreach (ListViewItem item in Items)
            {
                for (int i = 0; i < item.SubItems.Count && i < Columns.Count; i++)
                {
                    EXControlListViewSubItem subItem = item.SubItems[i] as EXControlListViewSubItem;
                    if (subItem != null && subItem.MyControl != null)
                    {
                        Rectangle cell = item.SubItems[i].Bounds;
                        cell.Inflate(-ControlPadding, 0);
                        subItem.MyControl.Bounds = cell;
                        subItem.MyControl.Visible = true;
                        placed.Add(subItem.MyControl);
                    }
                }
            }
            foreach (EXControlListViewSubItem subItem in hosted)
            {
                if (!placed.Contains(subItem.MyControl))
                {
                    subItem.MyControl.Visible = false;
                }
            }
        }
    }

    public class EXListViewItem : ListViewItem
    {
        public EXListViewItem(string text) : base(text)
        {
        }
    }

    /// <summary>A cell that hosts a control.</summary>
    public class EXControlListViewSubItem : ListViewItem.ListViewSubItem
    {
        public Control MyControl { get; set; }
    }

    /// <summary>A cell that draws images.</summary>
    public class EXMultipleImagesListViewSubItem : ListViewItem.ListViewSubItem
    {
        public EXMultipleImagesListViewSubItem(ArrayList images, string text)
        {
            MyImages = images;
            Text = text;
        }

        public ArrayList MyImages { get; private set; }
    }

    public class EXColumnHeader : ColumnHeader
    {
        public EXColumnHeader(string text, int width)
        {
            Text = text;
            Width = width;
        }
    }

    public class EXEditableColumnHeader : EXColumnHeader
    {
        public EXEditableColumnHeader(string text, int width) : base(text, width)
        {
        }
    }
}
