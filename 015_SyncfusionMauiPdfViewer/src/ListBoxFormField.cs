using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core.Internals;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Interactive;
using Syncfusion.Pdf.Parsing;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents the form field for list box form field.
    /// </summary>
    public class ListBoxFormField : FormField
    {
        ObservableCollection<string> selectedItems;

        ObservableCollection<string> oldSelectedItems;

        /// <summary>
        /// Gets the collection of items of the list box form field.
        /// </summary>
        public List<string> Items { get; }

        internal bool IsInEditMode { get; set; }

        internal event EventHandler<KeyEventArgs> KeyDown;

        internal event EventHandler<KeyEventArgs> KeyUp;

        /// <summary>
        /// Gets/sets the collection of selected items in the list box form field.
        /// </summary>
        public ObservableCollection<string> SelectedItems
        {
            get
            {
                return this.selectedItems;
            }
            set
            {
                if (this.selectedItems != value && !this.ReadOnly)
                {
                    this.oldSelectedItems = new ObservableCollection<string>(this.selectedItems);
                    this.selectedItems = value;
                    this.selectedItems.CollectionChanged += this.SelectedItems_CollectionChanged;
                    this.OnPropertyChanged(nameof(SelectedItems), this.oldSelectedItems, this.selectedItems);
                }
            }
        }

        internal bool IsMultiSelect { get; set; }

        internal ListBoxFormField(PdfLoadedListBoxField loadedListBox, int pageIndex) : base(loadedListBox, pageIndex)
        {
            this.selectedItems = new ObservableCollection<string>();
            this.oldSelectedItems = new ObservableCollection<string>();
            this.SelectedItems.CollectionChanged += this.SelectedItems_CollectionChanged;
            if (loadedListBox.Items.Count == 0)
            {
                RectF rect = new RectF(loadedListBox.Bounds.X, loadedListBox.Bounds.Y, loadedListBox.Bounds.Width, loadedListBox.Bounds.Height);
                rect = (RectF)ConversionUtil.AdjustForRotation(loadedListBox.Page.Size.Width, loadedListBox.Page.Size.Height, loadedListBox.Page.Rotation, rect);
                FormWidget formWidget = new FormWidget(this, rect, pageIndex);
                formWidget.BackColor = new Color(loadedListBox.BackColor.R, loadedListBox.BackColor.G, loadedListBox.BackColor.B, loadedListBox.BackColor.A);
                formWidget.BorderColor = new Color(loadedListBox.BorderColor.R, loadedListBox.BorderColor.G, loadedListBox.BorderColor.B, loadedListBox.BorderColor.A);
                formWidget.ForeColor = new Color(loadedListBox.ForeColor.R, loadedListBox.ForeColor.G, loadedListBox.ForeColor.B, loadedListBox.ForeColor.A);
                formWidget.BorderWidth = loadedListBox.BorderWidth;
                this.FormWidgets.Add(formWidget);
            }
            else
            {
                foreach (PdfLoadedListFieldItem item in loadedListBox.Items)
                {
                    RectF rect = new RectF(item.Bounds.X, item.Bounds.Y, item.Bounds.Width, item.Bounds.Height);
                    rect = (RectF)ConversionUtil.AdjustForRotation(item.Page.Size.Width, item.Page.Size.Height, item.Page.Rotation, rect);
                    FormWidget formWidget1 = new FormWidget(this, rect, item.PageIndex);
                    formWidget1.BackColor = new Color(loadedListBox.BackColor.R, loadedListBox.BackColor.G, loadedListBox.BackColor.B, loadedListBox.BackColor.A);
                    formWidget1.BorderColor = new Color(loadedListBox.BorderColor.R, loadedListBox.BorderColor.G, loadedListBox.BorderColor.B, loadedListBox.BorderColor.A);
                    formWidget1.ForeColor = new Color(loadedListBox.ForeColor.R, loadedListBox.ForeColor.G, loadedListBox.ForeColor.B, loadedListBox.ForeColor.A);
                    formWidget1.BorderWidth = item.BorderWidth;
                    this.FormWidgets.Add(formWidget1);
                }
            }

            this.IsMultiSelect = loadedListBox.MultiSelect;
            this.Items = new();
            for (int i = 0; i < loadedListBox.Values.Count; i++)
                this.Items.Add(loadedListBox.Values[i].Text);
            if (loadedListBox.SelectedItem.Count > 0)
            {
                for (int i = 0; i < loadedListBox.SelectedIndex.Length; i++)
                    this.selectedItems.Add(loadedListBox.SelectedItem[i].Text);
            }
        }

        void SelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!ReadOnly && (e.OldItems != null || e.NewItems != null))
            {
                this.OnPropertyChanged(nameof(SelectedItems), this.oldSelectedItems, this.SelectedItems);
                oldSelectedItems = new ObservableCollection<string>(this.SelectedItems);
            }
        }

        internal override void UpdateImportedValue()
        {
            base.UpdateImportedValue();
            if (LoadedField is PdfLoadedListBoxField list)
            {
                if (list.SelectedItem.Count > 0)
                {
                    this.SelectedItems.Clear();
                    for (int i = 0; i < list.SelectedIndex.Length; i++)
                        this.SelectedItems.Add(list.SelectedItem[i].Text);
                }
            }
        }

        internal override void Reset()
        {
            base.Reset();
            this.SelectedItems = this.Items.Count > 0 ? new ObservableCollection<string>() { this.Items[0] } : new ObservableCollection<string>();
        }

        internal override void Save()
        {
            base.Save();
            if (LoadedField is PdfLoadedListBoxField list && this.SelectedItems.Count > 0)
                list.SelectedValue = this.SelectedItems.ToArray();
        }

        internal void OnKeyDown(KeyEventArgs args)
        {
            this.KeyDown?.Invoke(this, args);
        }

        internal void OnKeyUp(KeyEventArgs args)
        {
            this.KeyUp?.Invoke(this, args);
        }
    }
}
