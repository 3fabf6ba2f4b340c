// Stand-in for the Telerik UI for WPF diagram, a commercial library that no registry here serves.
// It holds only what AsyncDigrams calls: the graph source interfaces and a RadDiagram that shows
// the items of its GraphSource as a plain list.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Diagrams.Core;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Diagrams.Core
{
    public interface ILink
    {
        object Source { get; set; }

        object Target { get; set; }
    }

    public interface IShape
    {
    }

    public interface IGraphSource
    {
        IEnumerable Items { get; }

        IEnumerable<ILink> Links { get; }
    }

    public interface IObservableGraphSource : IGraphSource
    {
        void AddLink(ILink link);

        void AddNode(object node);

        ILink CreateLink(object source, object target);

        object CreateNode(IShape shape);

        bool RemoveLink(ILink link);

        bool RemoveNode(object node);
    }
}

namespace Telerik.Windows.Controls
{
    public class RadDiagram : ItemsControl
    {
        IGraphSource graphSource;

        public IGraphSource GraphSource
        {
            get { return this.graphSource; }
            set
            {
                this.graphSource = value;
                this.ItemsSource = value == null ? null : value.Items;
            }
        }
    }
}
