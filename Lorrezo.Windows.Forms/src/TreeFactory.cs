/*
 * Builds TreeView nodes from objects by reflection. Create makes one node per non-null item of a
 * collection, or one node for a single object. CreateNode recurses into each public non-indexed
 * property but expands only collection-valued ones. Each node shows ToString and keeps its object
 * in Tag. TreeNodeExtension shifts a node one place among its siblings and reselects it.
 */
namespace Lorrezo.Windows.Forms {

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Windows.Forms;

	public class TreeFactory {

		public static TreeNode[] Create(object source, bool onlyList = false) {
			List<TreeNode> nodes = new List<TreeNode>();

			if (source != null) {
				if (IsEnumerable(source.GetType())) {
					foreach (object item in (IEnumerable)source) {
						if (item != null) {
							nodes.Add(CreateNode(item));
						}
					}

				} else if (!onlyList) {
					nodes.Add(CreateNode(source));
				}
			}

			return nodes.ToArray();
		}

		private static TreeNode CreateNode(object item) {
			var node = new TreeNode(item.ToString()) { Tag = item };

			foreach (PropertyInfo property in item.GetType().GetProperties()) {
				if (property.GetIndexParameters().Length == 0) {
					// Passing true skips scalar properties, so an int Count adds nothing, while a
					// List<string> property adds one child per non-null string.
					node.Nodes.AddRange(Create(property.GetValue(item, null), true));
				}
			}

			return node;
		}

		private static bool IsEnumerable(Type type) {
			// String implements IEnumerable<char>, so without this check text would split into one
			// node per character.
			if (type == typeof(string)) {
				return false;
			}

			return (type.GetInterface(typeof(IEnumerable<>).FullName) != null);
		}

	}

	public static class TreeNodeExtension {

		public static void MoveUp(this TreeNode node) {
			var parent = node.Parent;
			var tree = node.TreeView;

			tree.BeginUpdate();

			if (parent != null) {
				int index = parent.Nodes.IndexOf(node);
				if (index > 0) {
					parent.Nodes.RemoveAt(index);
					parent.Nodes.Insert(index - 1, node);
				}

			} else if (node.TreeView.Nodes.Contains(node)) {
				int index = tree.Nodes.IndexOf(node);
				if (index > 0) {
					tree.Nodes.RemoveAt(index);
					tree.Nodes.Insert(index - 1, node);
				}
			}

			node.TreeView.SelectedNode = node;
			tree.EndUpdate();
		}

		public static void MoveDown(this TreeNode node) {
			var parent = node.Parent;
			var tree = node.TreeView;

			tree.BeginUpdate();

			if (parent != null) {
				int index = parent.Nodes.IndexOf(node);
				// With three siblings, the node at index 1 moves to 2, while the node at index 2,
				// already last, stays put but is still reselected.
				if (index < parent.Nodes.Count - 1) {
					parent.Nodes.RemoveAt(index);
					parent.Nodes.Insert(index + 1, node);
				}

			} else if (tree != null && tree.Nodes.Contains(node)) {
				int index = tree.Nodes.IndexOf(node);
				if (index < tree.Nodes.Count - 1) {
					tree.Nodes.RemoveAt(index);
					tree.Nodes.Insert(index + 1, node);
				}
			}

			node.TreeView.SelectedNode = node;
			tree.EndUpdate();
		}

	}

}
