/*
 * Checks the graph's route search on five test nodes. Node keeps a settable distance and price,
 * with price starting at 1, and hands its link list to the graph as its edges. Link joins two
 * nodes both ways. The test prices the nodes, builds the distance map toward d, and then asks for
 * routes to d.
 */
using System.Collections.Generic;
using BeltaVel.Algorithm;
using Xunit;

namespace GO.Tests.BeltaVel
{
    public class GraphTests
    {
        class Node : Graph.INode
        {
            int distance, price = 1;
            public readonly List<Graph.INode> Links = new List<Graph.INode>();
            public readonly string Name;
            public Node(string name) { Name = name; }
            public int Distance() { return distance; }
            public void Distance(int value) { distance = value; }
            public int Price() { return price; }
            public void Price(int value) { price = value; }
            public ICollection<Graph.INode> Edges() { return Links; }
        }

        static void Link(Node a, Node b) { a.Links.Add(b); b.Links.Add(a); }

        [Fact]
        public void RouteFollowsTheCheapestWayAndIsNullWhereNoneLeads()
        {
            // a - b - d and a - c - d, where crossing c costs more; e stands alone.
            Node a = new Node("a"), b = new Node("b"), c = new Node("c"), d = new Node("d"), e = new Node("e");
            Link(a, b); Link(b, d); Link(a, c); Link(c, d);
            List<Node> nodes = new List<Node> { a, b, c, d, e };
            Graph.SetPrice(nodes, 1);
            // Raising c's price to 5 makes the route through c dearer than the one through b,
            // where each node costs 1.
            c.Price(5);

            Graph.BuildDistanceMap(nodes, d);
            IList<Node> path = Graph.BuildPath(nodes, a, d);

            // The path lists the nodes after the start, a, up to and including the target: b and
            // then d.
            Assert.Equal(new[] { "b", "d" }, new List<Node>(path).ConvertAll(n => n.Name));
            // e has no links, so no route reaches d and BuildPath returns null.
            Assert.Null(Graph.BuildPath(nodes, e, d));
        }
    }
}
