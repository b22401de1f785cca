using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Lorrezo.Windows.Forms {
	/// <summary>
	/// Callers must have full trust to use this editor.
	/// </summary>
	[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
	public class LorrezoCollectionEditor : UITypeEditor {
		/// <summary>
		/// Fires upon each basic edit operarion such as elements adding, removing and changing.
		/// </summary>
		public static event EventHandler CollectionChangedEvent;

		/// <summary>
		/// Tells UITypeEditor that this is going to be a modal dialog
		/// </summary>
		/// <param name="context">Context of call</param>
		/// <returns>UITypeEditorEditStyle.Modal</returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// Shows a modal form that provides editing capabilities for collections of objects
		/// </summary>
		/// <param name="context"></param>
		/// <param name="provider"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			IWindowsFormsEditorService service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

			// Without the editor service no dialog can be shown and null is returned.
			if(service == null) {
				return null;
			}

			// Lists are tried before dictionaries, so a value implementing both opens the list
			// editor.
			IList list = value as IList;

			if(list != null) {
				using(LorrezoListEditorForm form = new LorrezoListEditorForm(list)) {
					if(service.ShowDialog(form) == DialogResult.OK) {
						if(form.HasChanged) {
							// Raised only when the dialog ends with OK and the form reports a
							// change.
							EventRaiser.RaiseEvent(this, CollectionChangedEvent);
						}
						// Returns the form's collection rather than the passed value.
						return form.Collection;
					}
				}
			}

			IDictionary dictionary = value as IDictionary;

			if(dictionary != null) {
				using(LorrezoDictionaryEditorForm form = new LorrezoDictionaryEditorForm(dictionary)) {
					if(service.ShowDialog(form) == DialogResult.OK) {
						if(form.HasChanged) {
							EventRaiser.RaiseEvent(this, CollectionChangedEvent);
						}
						return form.Dictionary;
					}
				}
			}

			// Cancelled dialogs and values that are neither list nor dictionary come back
			// unchanged.
			return value;
		}
	}
}
