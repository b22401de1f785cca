using System;
using System.Collections;
using System.Windows.Forms;

namespace Lorrezo.Windows.Forms {
	/// <summary>
	/// Modal editor of a dictionary for <see cref="LorrezoCollectionEditor"/>: the keys in a list,
	/// the selected key's value in a property grid, a button to remove entries. OK puts the
	/// remaining entries in a new dictionary of the same type.
	/// </summary>
	public class LorrezoDictionaryEditorForm : Form {
		readonly IDictionary source;
		readonly ListBox keys = new ListBox { Dock = DockStyle.Fill };
		readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };

		public LorrezoDictionaryEditorForm(IDictionary dictionary) {
			this.source = dictionary;
			this.Dictionary = dictionary;
			this.Text = dictionary.GetType().Name;
			foreach (object key in dictionary.Keys) {
				this.keys.Items.Add(key);
			}
			this.keys.SelectedIndexChanged += (sender, e) =>
				this.grid.SelectedObject = this.keys.SelectedItem == null ? null : this.source[this.keys.SelectedItem];
			this.grid.PropertyValueChanged += (sender, e) => this.HasChanged = true;
			EditorLayout.Build(this, this.keys, this.grid, this.OnOk,
				EditorLayout.Button("Remove", this.OnRemove));
		}

		public bool HasChanged { get; private set; }

		public IDictionary Dictionary { get; private set; }

		void OnRemove() {
			if (this.keys.SelectedItem != null) {
				this.keys.Items.Remove(this.keys.SelectedItem);
				this.HasChanged = true;
			}
		}

		void OnOk() {
			this.Dictionary = (IDictionary)Activator.CreateInstance(this.source.GetType());
			foreach (object key in this.keys.Items) {
				this.Dictionary.Add(key, this.source[key]);
			}
		}
	}

	/// <summary>
	/// The layout the two editor forms share: the items left, the property grid right, the buttons
	/// and OK / Cancel below.
	/// </summary>
	static class EditorLayout {
		public static Button Button(string text, Action action) {
			var button = new Button { Text = text, AutoSize = true };
			button.Click += (sender, e) => action();
			return button;
		}

		public static void Build(Form form, Control items, PropertyGrid grid, Action onOk, params Button[] buttons) {
			var split = new SplitContainer { Dock = DockStyle.Fill };
			split.Panel1.Controls.Add(items);
			split.Panel2.Controls.Add(grid);
			var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
			bar.Controls.AddRange(buttons);
			var ok = Button("OK", onOk);
			ok.DialogResult = DialogResult.OK;
			var cancel = new Button { Text = "Cancel", AutoSize = true, DialogResult = DialogResult.Cancel };
			bar.Controls.Add(ok);
			bar.Controls.Add(cancel);
			form.Controls.Add(split);
			form.Controls.Add(bar);
			form.AcceptButton = ok;
			form.CancelButton = cancel;
			form.Size = new System.Drawing.Size(700, 500);
			form.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
