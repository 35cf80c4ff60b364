using System;
using NORSANEX.Traits;
using Xunit;

namespace CydaTra.Tests
{
    public class TraitNodeTests
    {
        public class Node : ITraitNode
        {
            TraitProxy<Node> _Proxy;
            public object GetTraitProxy() { return _Proxy ?? (_Proxy = new TraitProxy<Node>(this)); }
            protected TraitNode.NodeTraitBag _TraitNode_NodeTraitBag { get; set; }
        }

        [Fact]
        public void ReparentingAndRemovingMoveTheChild()
        {
            Node a = new Node(), b = new Node(), c = new Node();
            a.AddChildNode(c);
            c.SetNodeParent(b);
            Assert.Same(b, c.GetNodeParent());
            Assert.Same(c, b.ChildNodeAt(0));
            Assert.Throws<ArgumentOutOfRangeException>(() => a.ChildNodeAt(0));

            b.RemoveChildNode(c);
            Assert.Null(c.GetNodeParent());
            Assert.Throws<ArgumentOutOfRangeException>(() => b.ChildNodeAt(0));
        }
    }
}
