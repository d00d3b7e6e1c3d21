// Stands in for the RibbonWinForms library (System.Windows.Forms.Ribbon): the tab, panel and item collections.
namespace System.Windows.Forms
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    /// <summary>
    /// A list that repaints the ribbon that shows it whenever it changes.
    /// </summary>
    public class RibbonCollection<T> : Collection<T>
    {
        private readonly Func<Ribbon> owner;

        internal RibbonCollection(Func<Ribbon> owner)
        {
            this.owner = owner;
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Changed();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }

        private void Changed()
        {
            owner()?.UpdateView();
        }
    }
}
