/*
 * Builds a demo window around sample data made in the constructor: one store with two clients of
 * two fits each, a frame, and a group. A tree of the store sits on the left, a property grid fills
 * the rest, a button bar runs along the top and a status label along the bottom. The buttons put
 * the store, frame, group or window configuration into the grid, move the selected node, rebuild
 * the tree, show message boxes or quit. Selecting a node shows its Tag in the grid. Grid edits to
 * the configuration are copied onto the window, and the tree is rebuilt whenever
 * LorrezoCollectionEditor raises CollectionChangedEvent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Lorrezo.Views;
using Lorrezo.Windows.Forms;
using Lorrezo.Windows.Forms.Configurations;
using Lorrezo.Windows.Forms.Views;
using MelroVel.Common.DataHolder;

namespace WinFormsExample
{
    /// <summary>
    /// A small example of Lorrezo.Windows.Forms and of the property-grid editors of MelroVel.Common:
    /// a store's clients and fits in a tree, and a property grid on a store, a frame or a group.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms needs its UI thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Must run before any control is created, so that all of them draw with visual styles.
            Application.EnableVisualStyles();
            Application.Run(new ExampleForm());
        }
    }

    class ExampleForm : Form
    {
        readonly IMessageView messages = new MessageView();
        /// <summary>
        /// ApplyConfiguration copies its Location, Size and WindowState onto the form, both here
        /// and after each grid edit of this object.
        /// </summary>
        readonly WindowConfiguration configuration = new WindowConfiguration { Size = new Size(900, 600), WindowState = FormWindowState.Normal };
        /// <summary>
        /// Keeps the selected node highlighted while the grid has focus, so Up and Down act on a
        /// node the user can see.
        /// </summary>
        readonly TreeView tree = new TreeView { Dock = DockStyle.Left, Width = 300, HideSelection = false };
        readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };
        readonly Label status = new Label { Dock = DockStyle.Bottom, Height = 20 };
        readonly Store store;
        readonly Frame frame;
        readonly Group group;

        public ExampleForm()
        {
            var brands = new List<Brand> { new Brand { ServerId = 1, Name = "Colnago" }, new Brand { ServerId = 2, Name = "Pinarello" } };
            store = new Store { ServerId = 12, Name = "Main", AvailableBrands = brands };
            foreach (var name in new[] { "Muster", "Keller" })
            {
                var client = new Client();
                client.ClientInformation.LastName = name;
                client.Fits.Add(new Fit { FitInformation = { Title = "Road fit" } });
                client.Fits.Add(new Fit { FitInformation = { Title = "Time trial fit" } });
                store.AddClient(client);
            }
            frame = new Frame { ServerId = 3, Name = "C64", Brand = brands[0], AvailableBrands = brands };
            // Annex appears only in AvailableStores, not in Stores.
            group = new Group { Name = "Swiss shops", Stores = new List<Store> { store }, AvailableStores = new List<Store> { store, new Store { ServerId = 13, Name = "Annex" } } };

            Text = "Lorrezo.Windows.Forms example";
            // Manual makes the form use its own Location instead of letting Windows place it.
            StartPosition = FormStartPosition.Manual;
            ApplyConfiguration();
            FormExtension.CenterScreen(this);

            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            bar.Controls.Add(Button("Store", () => grid.SelectedObject = store));
            bar.Controls.Add(Button("Frame", () => grid.SelectedObject = frame));
            bar.Controls.Add(Button("Group", () => grid.SelectedObject = group));
            bar.Controls.Add(Button("Window", () => grid.SelectedObject = configuration));
            bar.Controls.Add(Button("Up", () => { if (tree.SelectedNode != null) tree.SelectedNode.MoveUp(); }));
            bar.Controls.Add(Button("Down", () => { if (tree.SelectedNode != null) tree.SelectedNode.MoveDown(); }));
            bar.Controls.Add(Button("Reload tree", FillTree));
            bar.Controls.Add(Button("Messages", ShowMessages));
            bar.Controls.Add(Button("Quit", Quit));
            // Docked controls added later claim their edges first, so status and bar take the
            // bottom and top, the tree takes the left, and the grid fills only what remains.
            Controls.Add(grid);
            Controls.Add(tree);
            Controls.Add(bar);
            Controls.Add(status);

            grid.PropertyValueChanged += (sender, e) => { if (grid.SelectedObject == configuration) ApplyConfiguration(); };
            // The grid shows whatever the tree's builder put in Tag; a null Tag leaves the grid
            // empty.
            tree.AfterSelect += (sender, e) => grid.SelectedObject = e.Node.Tag;
            LorrezoCollectionEditor.CollectionChangedEvent += (sender, e) => FillTree();
            FillTree();
            grid.SelectedObject = store;

            // A worker thread reports back to the window's thread.
            Shown += (sender, e) => ThreadPool.QueueUserWorkItem(state =>
                this.DirectInvoke(text => status.Text = text, "Loaded " + store.Clients.Count + " clients at " + DateTime.Now.ToLongTimeString()));
        }

        /// <summary>
        /// Returns an auto-sized button whose Click runs the given action.
        /// </summary>
        static Button Button(string text, Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (sender, e) => action();
            return button;
        }

        /// <summary>
        /// Rebuilds every node from the store, so the current selection is lost; ExpandAll then
        /// opens every level.
        /// </summary>
        void FillTree()
        {
            tree.Nodes.Clear();
            tree.Nodes.AddRange(TreeFactory.Create(store));
            tree.ExpandAll();
        }

        void ShowMessages()
        {
            messages.DisplayInformationMessage("The store has " + store.Clients.Count + " clients.");
            messages.DisplayWarningMessage("This is a warning.");
            messages.DisplayErrorMessage("This is an error.");
            // The status line shows "OK" or "Cancel" depending on the answer to the question.
            status.Text = messages.DisplayOkCancelQuestion("Continue?", "Question") ? "OK" : "Cancel";
        }

        void ApplyConfiguration()
        {
            Location = configuration.Location;
            Size = configuration.Size;
            WindowState = configuration.WindowState;
        }

        /// <summary>
        /// Application.Exit closes the open forms and ends the message loop, so Application.Run in
        /// Main returns.
        /// </summary>
        void Quit()
        {
            FormManager.HideAll();
            Application.Exit();
        }
    }
}
