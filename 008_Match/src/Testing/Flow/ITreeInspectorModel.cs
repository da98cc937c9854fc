/*
 * Model behind a tree inspector: items are read by index, and navigating into an item or searching
 * yields a new model.
 */
using System;
using System.IO;

namespace Match.Testing.Flow
{
	public interface ITreeInspectorModel
	{
		String Path { get; }
		void Data(int index, out TreeInspector.ItemData data);
		void OnMakeCurrent(int index);
		int GetItemCount();
		void NavigateUp();
		ITreeInspectorModel NavigateInto(int index);
		ITreeInspectorModel Search(string text);
	}

} // namespace Match.Testing.Flow
