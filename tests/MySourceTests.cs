/*
 * Checks MySource through the graph-source interfaces: a new one is a chain of three nodes joined
 * by two links, created nodes and links can be added and removed, and removing absent items
 * returns false.
 */
using System.Linq;
using Telerik.Windows.Diagrams.Core;
using Xunit;

namespace AsyncDigrams.Tests
{
    public class MySourceTests
    {
        [Fact]
        public void NewSourceHoldsThreeShapesInAChain()
        {
            IGraphSource source = new MySource();
            // Cast throws InvalidCastException if any item is not a MyNode.
            var nodes = source.Items.Cast<MyNode>().ToList();
            var links = source.Links.ToList();

            Assert.Equal(new[] { "Shape 0", "Shape 1", "Shape 2" }, nodes.Select(n => n.Content));
            Assert.Equal(2, links.Count);
            // Same checks reference identity, so links must hold the very node objects listed in
            // Items, not equal copies.
            Assert.Same(nodes[0], links[0].Source);
            Assert.Same(nodes[1], links[0].Target);
            Assert.Same(nodes[1], links[1].Source);
            Assert.Same(nodes[2], links[1].Target);
        }

        [Fact]
        public void DiagramAddsAndRemovesNodesAndLinks()
        {
            IObservableGraphSource source = new MySource();
            // A null shape is passed, and a usable node is still expected back.
            object node = source.CreateNode(null);
            source.AddNode(node);
            object first = source.Items.Cast<object>().First();
            ILink link = source.CreateLink(first, node);
            source.AddLink(link);

            Assert.Contains(node, source.Items.Cast<object>());
            Assert.Contains(link, source.Links);
            Assert.Same(first, link.Source);
            Assert.Same(node, link.Target);

            Assert.True(source.RemoveLink(link));
            Assert.True(source.RemoveNode(node));
            Assert.DoesNotContain(link, source.Links);
            Assert.DoesNotContain(node, source.Items.Cast<object>());
        }

        [Fact]
        public void RemovingWhatIsNotThereReturnsFalse()
        {
            IObservableGraphSource source = new MySource();

            Assert.False(source.RemoveLink(new MyLink()));
            Assert.False(source.RemoveNode(new MyNode()));
            // Counts of 3 and 2 show the failed removals left the starting chain intact.
            Assert.Equal(3, source.Items.Cast<object>().Count());
            Assert.Equal(2, source.Links.Count());
        }
    }
}
