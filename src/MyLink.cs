/*
 * Link that records the two node objects it joins, as Source and Target.
 */
using Telerik.Windows.Diagrams.Core;

namespace AsyncDigrams
{
    public class MyLink : ILink
    {
        public object Source { get; set; }

        public object Target { get; set; }
    }
}
