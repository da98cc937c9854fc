/*
 * Adapts a Lime node tree to ITreeInspectorModel and lists the children of Root as items.
 * Navigation swaps Root in place and clears CurrentNode. Search leaves the tree alone and returns
 * a flat WidgetFlatModel of matches from the whole tree.
 */
using System;
using Lime;

namespace Match.Testing.Flow
{
	public class NodeTreeModel : ITreeInspectorModel
	{
		public Node Root { get; set; }

		public Node CurrentNode { get; private set; }

		public Action<Node> OnCurrent { get; set; }

		public string Path
		{
			get
			{
				return Root.CalcNodePath();
			}
		}

		public void Data(int index, out TreeInspector.ItemData data)
		{
			data = new TreeInspector.ItemData();
			// The item label is the child's Id, or its ToString when the Id is null or empty;
			// MoreText carries the child's full node path.
			data.Text = Root.Nodes[index].Id;
			if (string.IsNullOrEmpty(data.Text))
			{
				data.Text = Root.Nodes[index].ToString();
			}
			data.MoreText = Root.Nodes[index].CalcNodePath();
		}

		public void OnMakeCurrent(int index)
		{
			CurrentNode = Root.Nodes[index].AsWidget;
			if (OnCurrent != null)
			{
				OnCurrent(CurrentNode);
			}
		}

		public int GetItemCount()
		{
			return Root.Nodes.Count;
		}

		public void NavigateUp()
		{
			if (Root.Parent != null)
			{
				Root = Root.Parent;
				CurrentNode = null;
			}
		}

		public ITreeInspectorModel NavigateInto(int index)
		{
			// Returns null instead of a new model, because this model now points at the child
			// itself.
			Root = Root.Nodes[index];
			CurrentNode = null;

			return null;
		}

		public ITreeInspectorModel Search(string text)
		{
			var nodesMatched = Root.GetRoot().FindEx(text);
			var widgetFlatModel = new WidgetFlatModel
			{
				OnCurrent = Driver.OnModelCurrentItem,
				Nodes = nodesMatched
			};

			return widgetFlatModel;
		}
	}
}
