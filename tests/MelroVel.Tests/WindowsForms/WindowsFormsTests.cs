/*
 * Covers WinForms helpers on MelroVel data: TreeFactory turning objects and lists into TreeNode
 * arrays, the MoveUp and MoveDown node extensions, two display converters, and DirectInvoke on an
 * ISynchronizeInvoke. Owner plays the control's part so the test can switch InvokeRequired and
 * count calls to Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Lorrezo.Windows.Forms;
using MelroVel.Common.DataHolder;
using MelroVel.Common.Views.Converters;
using Xunit;

namespace MelroVel.Tests.WindowsForms
{
    /// <summary>
    /// Needs a display (Xvfb, see .ci/services/xvfb.sh): Mono's controls open the X server.
    /// </summary>
    public class WindowsFormsTests
    {
        /// <summary>
        /// Each title becomes a fit with that FitInformation title; with no titles the client has
        /// no fits.
        /// </summary>
        static Client NewClient(string name, params string[] fits)
        {
            var client = new Client();
            client.ClientInformation.LastName = name;
            foreach (var title in fits)
            {
                client.Fits.Add(new Fit { FitInformation = { Title = title } });
            }
            return client;
        }

        [Fact]
        public void TreeOfAStoreHoldsItsClientsAndTheirFits()
        {
            var store = new Store { ServerId = 12, Name = "Main" };
            store.AddClient(NewClient("Muster", "Road", "Track"));
            store.AddClient(NewClient("Keller"));

            // A single store gives a single root node whose Tag is the store itself.
            var root = TreeFactory.Create(store).Single();

            Assert.Same(store, root.Tag);
            // The root text joins ServerId and Name with a plus; client nodes keep the order of
            // AddClient, and a client without fits is a leaf.
            Assert.Equal("12+Main", root.Text);
            Assert.Equal(new[] { "Muster ", "Keller " }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "Road", "Track" }, root.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Empty(root.Nodes[1].Nodes);
        }

        [Fact]
        public void ListsGiveANodePerItemAndOnlyListSkipsSingleObjects()
        {
            var brands = new List<Brand> { new Brand { Name = "A" }, null, new Brand { Name = "B" } };
            // The null element yields no node, with or without the second argument.
            Assert.Equal(2, TreeFactory.Create(brands).Length);
            Assert.Equal(2, TreeFactory.Create(brands, true).Length);
            // With the second argument set, a single object that is not a list gives no nodes, and
            // null gives none either way.
            Assert.Empty(TreeFactory.Create(new Store(), true));
            Assert.Empty(TreeFactory.Create(null));
            // A string is shown as one leaf node, not enumerated character by character.
            var text = TreeFactory.Create("abc").Single();
            Assert.Equal("abc", text.Text);
            Assert.Empty(text.Nodes);
        }

        [Fact]
        public void MoveUpAndDownStayAtTheEndsAndSwapInTheMiddle()
        {
            using (var tree = new TreeView())
            {
                tree.Nodes.AddRange(new[] { new TreeNode("a"), new TreeNode("b"), new TreeNode("c") });
                var parent = tree.Nodes[1];
                parent.Nodes.AddRange(new[] { new TreeNode("x"), new TreeNode("y") });
                Func<TreeNodeCollection, string> order = nodes => string.Concat(nodes.Cast<TreeNode>().Select(n => n.Text));

                // At either end the move does nothing.
                tree.Nodes[0].MoveUp();
                tree.Nodes[2].MoveDown();
                Assert.Equal("abc", order(tree.Nodes));

                var b = tree.Nodes[1];
                b.MoveUp();
                Assert.Equal("bac", order(tree.Nodes));
                // The moved node also becomes the tree's selected node.
                Assert.Same(b, tree.SelectedNode);
                b.MoveDown();
                // Two moves down take b from first to last: "bac" to "abc" to "acb".
                b.MoveDown();
                Assert.Equal("acb", order(tree.Nodes));

                // Child collections reorder the same way, and y, now first, cannot move up.
                parent.Nodes[0].MoveDown();
                Assert.Equal("yx", order(parent.Nodes));
                parent.Nodes[0].MoveUp();
                Assert.Equal("yx", order(parent.Nodes));
            }
        }

        [Fact]
        public void ProvidersShowAsACountOfBrands()
        {
            var store = new Store { AvailableBrands = new List<Brand> { new Brand(), new Brand(), new Brand() } };
            // The converter is found through the Providers property's type descriptor, not built
            // directly.
            var converter = TypeDescriptor.GetProperties(store)["Providers"].Converter;

            Assert.IsType<BrandListTypeConverter>(converter);
            // Providers reflects AvailableBrands, so three brands convert to "3 brands"; an empty
            // list and null both give the same message.
            Assert.Equal("3 brands", converter.ConvertToString(store.Providers));
            Assert.Equal("No brands selected.", converter.ConvertToString(new List<Brand>()));
            Assert.Equal("No brands selected.", converter.ConvertToString(null));
            Assert.False(converter.CanConvertTo(typeof(int)));
            // Although it declines int, ConvertTo with that type returns "(none)" instead of
            // throwing.
            Assert.Equal("(none)", converter.ConvertTo(null, null, store.Providers, typeof(int)));
        }

        [Fact]
        public void ObjectsShowAsTheirTextAfterASpaceAndNullStaysNull()
        {
            var converter = new ObjectToStringConverter();

            Assert.Equal(" 5", converter.Convert(5, typeof(string), null, null));
            Assert.Null(converter.Convert(null, typeof(string), null, null));
        }

        class Owner : ISynchronizeInvoke
        {
            /// <summary>
            /// Settable so the test can switch DirectInvoke between the inline path and the Invoke
            /// path.
            /// </summary>
            public bool InvokeRequired { get; set; }
            public int Invokes;

            /// <summary>
            /// Runs the delegate synchronously on the calling thread and counts the call.
            /// </summary>
            public object Invoke(Delegate method, object[] args)
            {
                Invokes++;
                return method.DynamicInvoke(args);
            }

            /// <summary>
            /// Throwing here makes the test fail if DirectInvoke takes the asynchronous path.
            /// </summary>
            public IAsyncResult BeginInvoke(Delegate method, object[] args) { throw new NotSupportedException(); }
            public object EndInvoke(IAsyncResult result) { throw new NotSupportedException(); }
        }

        [Fact]
        public void DirectInvokeRunsInlineOrThroughInvoke()
        {
            var owner = new Owner();
            var seen = new List<string>();

            owner.DirectInvoke(() => seen.Add("direct"));
            Assert.Equal(3, owner.DirectInvoke((int x, int y) => x + y, 1, 2));
            // With InvokeRequired false both calls run inline, returning 1 + 2 = 3 without
            // touching Invoke.
            Assert.Equal(0, owner.Invokes);

            owner.InvokeRequired = true;
            owner.DirectInvoke((string a, string b) => seen.Add(a + b), "in", "voke");
            Assert.Equal("x7", owner.DirectInvoke((int x) => "x" + x, 7));
            // Once InvokeRequired is set, each of the two calls goes through Invoke, and return
            // values still come back.
            Assert.Equal(2, owner.Invokes);
            Assert.Equal(new[] { "direct", "invoke" }, seen);
        }
    }
}
