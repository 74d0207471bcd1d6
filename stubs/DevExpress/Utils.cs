// Stand-in for DevExpress (DevExpress.Utils, DevExpress.LookAndFeel, DevExpress.XtraBars.Alerter),
// written from VelnoRix's MainForm on plain Windows Forms. It is not DevExpress code.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        False
    }

    public enum HorzAlignment
    {
        Far
    }

    public enum VertAlignment
    {
        Top
    }

    /// <summary>
    /// The stand-in's collections: AddRange as the designer calls it, and a notice of each change
    /// so that the controls showing the collection follow it.
    /// </summary>
    public class ItemCollection<T> : Collection<T>
    {
        internal Action<T> Added;
        internal Action Changed;

        public void AddRange(T[] items)
        {
            foreach (T item in items)
                this.Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (this.Added != null) this.Added(item);
            if (this.Changed != null) this.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            if (this.Changed != null) this.Changed();
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class DefaultLookAndFeel : Component
    {
        private readonly LookAndFeelSettings lookAndFeel = new LookAndFeelSettings();

        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
        }

        public LookAndFeelSettings LookAndFeel
        {
            get { return this.lookAndFeel; }
        }
    }

    public class LookAndFeelSettings
    {
        public string SkinName { get; set; }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    // MainForm names this namespace in a using line only.
    internal class AlertPlaceholder
    {
    }
}
