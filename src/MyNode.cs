/*
 * Graph node holding a single text value in Content.
 */
namespace AsyncDigrams
{
    public class MyNode
    {
        public string Content { get; set; }
    }
}
