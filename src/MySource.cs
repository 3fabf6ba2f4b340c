/*
 * Supplies a diagram with three nodes joined in a chain by two links, kept in observable
 * collections so the diagram can follow later additions and removals. The diagram builds new items
 * through CreateNode and CreateLink, and stores or drops them through the Add and Remove methods.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using Telerik.Windows.Diagrams.Core;

namespace AsyncDigrams
{
    public class MySource : IObservableGraphSource
    {
        ObservableCollection<MyLink> links;
        ObservableCollection<MyNode> nodes;

        public MySource()
        {
            this.links = new ObservableCollection<MyLink>();
            this.nodes = new ObservableCollection<MyNode>();
            // The nodes get the contents "Shape 0" to "Shape 2", and the links below use their
            // indexes 0, 1 and 2.
            for (int i = 0; i < 3; i++)
            {
                MyNode node = new MyNode();
                node.Content = "Shape " + i;
                this.AddNode(node);
            }
            MyLink link = new MyLink();
            link.Source = this.nodes[0];
            link.Target = this.nodes[1];
            this.AddLink(link);
            MyLink link2 = new MyLink();
            link2.Source = this.nodes[1];
            link2.Target = this.nodes[2];
            this.AddLink(link2);
        }

        public IEnumerable Items
        {
            // The collection itself is returned, so changes made through AddNode and RemoveNode
            // show up in it.
            get { return this.nodes; }
        }

        public IEnumerable<ILink> Links
        {
            get { return this.links; }
        }

        public void AddLink(ILink link)
        {
            this.links.Add(link as MyLink);
        }

        public void AddNode(object node)
        {
            this.nodes.Add(node as MyNode);
        }

        public ILink CreateLink(object source, object target)
        {
            MyLink link = new MyLink();
            link.Source = source;
            link.Target = target;
            return link;
        }

        /// <summary>
        /// The shape argument is ignored, so the new node takes nothing from it.
        /// </summary>
        public object CreateNode(IShape shape)
        {
            return new MyNode();
        }

        public bool RemoveLink(ILink link)
        {
            return this.links.Remove(link as MyLink);
        }

        public bool RemoveNode(object node)
        {
            return this.nodes.Remove(node as MyNode);
        }
    }

}
