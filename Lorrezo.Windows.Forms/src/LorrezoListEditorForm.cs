using System;
using System.Collections;
using System.Windows.Forms;

namespace Lorrezo.Windows.Forms {
	/// <summary>
	/// Modal editor of a list for <see cref="LorrezoCollectionEditor"/>: the items as a tree, the
	/// selected item in a property grid, buttons to add, remove and move items. OK puts the items,
	/// in the tree's order, in a new list of the same type.
	/// </summary>
	public class LorrezoListEditorForm : Form {
		readonly IList source;
		readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
		readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };

		public LorrezoListEditorForm(IList list) {
			this.source = list;
			this.Collection = list;
			this.Text = list.GetType().Name;
			this.tree.Nodes.AddRange(TreeFactory.Create(list));
			this.tree.AfterSelect += (sender, e) => this.grid.SelectedObject = e.Node.Tag;
			this.grid.PropertyValueChanged += (sender, e) => {
				this.HasChanged = true;
				this.tree.SelectedNode.Text = this.tree.SelectedNode.Tag.ToString();
			};
			EditorLayout.Build(this, this.tree, this.grid, this.OnOk,
				EditorLayout.Button("Add", this.OnAdd),
				EditorLayout.Button("Remove", () => this.OnTopNode(node => node.Remove())),
				EditorLayout.Button("Up", () => this.OnTopNode(node => node.MoveUp())),
				EditorLayout.Button("Down", () => this.OnTopNode(node => node.MoveDown())));
		}

		public bool HasChanged { get; private set; }

		public IList Collection { get; private set; }

		void OnAdd() {
			// Items of a List<T> are made with T's parameterless constructor.
			Type type = this.source.GetType().IsGenericType ? this.source.GetType().GetGenericArguments()[0] : typeof(object);
			TreeNode[] nodes = TreeFactory.Create(Activator.CreateInstance(type));
			this.tree.Nodes.AddRange(nodes);
			this.tree.SelectedNode = nodes[0];
			this.HasChanged = true;
		}

		/// <summary>
		/// Only the list's own items (the top nodes) are removed or moved.
		/// </summary>
		void OnTopNode(Action<TreeNode> action) {
			TreeNode node = this.tree.SelectedNode;
			if (node != null && node.Parent == null) {
				action(node);
				this.HasChanged = true;
			}
		}

		void OnOk() {
			this.Collection = (IList)Activator.CreateInstance(this.source.GetType());
			foreach (TreeNode node in this.tree.Nodes) {
				this.Collection.Add(node.Tag);
			}
		}
	}
}
