/*
 * Presents a fixed list of nodes, such as search results, as a flat inspector list with no
 * hierarchy. Opening an item starts a NodeTreeModel rooted at that node.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match.Testing.Flow
{
	class WidgetFlatModel : ITreeInspectorModel
	{
		public List<Node> Nodes;

		public Widget CurrentNode { get; private set; }

		public Action<Widget> OnCurrent { get; set; }

		public string Path
		{
			get
			{
				return "";
			}
		}

		public ITreeInspectorModel Search(string text)
		{
			throw new NotImplementedException();
		}

		public void Data(int index, out TreeInspector.ItemData data)
		{
			data = new TreeInspector.ItemData();
			data.Text = Nodes[index].Id;
			// A non-blank Id gets the node's runtime type in brackets in front of it; a null or
			// empty Id falls back to ToString below.
			if (!data.Text.IsNullOrWhiteSpace())
			{
				data.Text = "[" + Nodes[index].GetType() + "] " + data.Text;
			}
			if (string.IsNullOrEmpty(data.Text))
			{
				data.Text = Nodes[index].ToString();
			}
			data.MoreText = Nodes[index].CalcNodePath();
		}

		public void OnMakeCurrent(int index)
		{
			CurrentNode = Nodes[index].AsWidget;
			if (OnCurrent != null)
			{
				OnCurrent(CurrentNode);
			}
		}

		public int GetItemCount()
		{
			return Nodes.Count;
		}

		public void NavigateUp()
		{
		}

		public ITreeInspectorModel NavigateInto(int index)
		{
			return new NodeTreeModel() { Root = Nodes[index] };
		}
	}
}
