/*
 * A movable overlay for browsing a tree model for testing. Each item has Enter and select actions,
 * there is an Up button, a search that runs after typing stops, and a pick mode that hides the
 * window and lets OnPick choose a new model. It keeps two roots, InitialModel and pickedModel, and
 * currentModel always points at the one being shown. Every change of model or index is followed by
 * RefreshNodeList, which rebuilds all item widgets.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Lime;

namespace Match.Testing.Flow
{
	public class TreeInspector
	{
		
		public class ItemData
		{
			public string Text;
			public string MoreText;	
		}
		
		public delegate IEnumerable<object> OnPickDelegate(TaskResult<ITreeInspectorModel> model);
		
		private string lastSearchText;
		
		private SimpleText textSearch;

		private Widget root;
		private Widget window;
		private bool dragging;
		private Vector2 dragStartPoint;
		private Vector2 dragOffset;
		private ListView nodeList;
		private Widget nodeListItemTemplate;
		private ITreeInspectorModel currentModel;
		public ITreeInspectorModel InitialModel;
		private ITreeInspectorModel pickedModel;
		private int currentItemIndex;
		private Widget btnUp;
		private float searchTextTypeTimer = -1f;

		public Frame baseRoot;
		public OnPickDelegate OnPick;

		/// <summary>
		/// The item template is unlinked so only clones appear in the list. Input is limited to
		/// this overlay until it is closed or a pick begins.
		/// </summary>
		public TreeInspector(ITreeInspectorModel model)
		{
			InitialModel = model;
			currentModel = InitialModel;
			baseRoot = (Frame)Node.CreateFromAssetBundle(
				"Testing/tree_inspector", 
				null,
				null);
			
			root = baseRoot.GetRoot().AsWidget;
			root.Layer = 99;
			baseRoot.Id = "SKIP_tree_navigator";

			root["BtnClose"].Clicked = () => { baseRoot.Unlink(); root.Input.DerestrictScope(); };
			textSearch = root["TextSearch"] as SimpleText;
			lastSearchText = textSearch.Text;
			
			EditorHelper.Create(textSearch, 100, null);
			
			nodeListItemTemplate = root["ListItemTemplate"];
			nodeListItemTemplate.Unlink();
			Widget btnFold = root["BtnFold"];
			Widget btnUnfold = root["BtnUnfold"];
			btnUp = root["BtnUp"];
			window = root["InspectorWindow"];
			nodeList = new ListView(root["NodeList"] as Frame, ScrollDirection.Vertical, showScrollIndicator: false);
			
			baseRoot.Updated += dt => Update(dt);
			RefreshNodeList();
			
			root["BtnPick"].Clicked = () =>
			{
				baseRoot.Tasks.Add(PickingTask());
			};
			
			btnFold.Clicked = () =>
			{
				window.Visible = false;
				btnUnfold.Visible = true;
				btnUnfold.Position = btnFold.CalcPositionInSpaceOf(btnUnfold.ParentWidget);
			};
			
			btnUnfold.Clicked = () =>
			{
				window.Visible = true;
				btnUnfold.Visible = false;
			};
			
			btnUp.Clicked = () =>
			{
				currentModel.NavigateUp();
				currentItemIndex = 0;
				RefreshNodeList();
			};

			root.Input.RestrictScope();
		}

		/// <summary>
		/// Input is released while OnPick runs so the user can click the scene below. Whatever
		/// model it returns becomes pickedModel and is shown.
		/// </summary>
		IEnumerator<object> PickingTask()
		{
			window.Visible = false;
			root.Input.DerestrictScope();
			var resultModel = new TaskResult<ITreeInspectorModel>();
			foreach (var o in OnPick(resultModel))
				yield return o;

			window.Visible = true;
			root.Input.RestrictScope();
			pickedModel = resultModel.Value;
			currentModel = pickedModel;
			RefreshNodeList();
		}
		
		private void RefreshNodeList()
		{
			nodeList.Clear();
			(root["TextPath"] as RichText).Text = currentModel.Path;
			
			for (int i = 0, count = currentModel.GetItemCount(); i < count; ++i)
			{
				ItemData item;
				var itemWidget = nodeListItemTemplate.Clone().AsWidget;
				currentModel.Data(i, out item);
				itemWidget["Text"].Text = item.Text;
				(itemWidget["Text"] as RichText).OverflowMode = TextOverflowMode.Minimize;

				if (i == currentItemIndex)
					(root["TextInfo"] as RichText).Text = item.MoreText;

				// This copy gives each closure its own index, because the loop variable is shared
				// by all iterations.
				int iClone = i;

				itemWidget.HitTestTarget = true;
				itemWidget.Clicked = () => {
					currentModel.OnMakeCurrent(iClone);
					(root["TextInfo"] as RichText).Text = item.MoreText;
					itemWidget["CurrentMarkerGroup"].Visible = true;
					currentItemIndex = iClone; };
				// The marker is recomputed every frame, so only the item at currentItemIndex shows
				// as current.
				itemWidget.Updated += dt =>
				{
					itemWidget["CurrentMarkerGroup"].Visible = iClone == currentItemIndex;
				};
			
				itemWidget["BtnEnter"].Clicked = () =>
				{
					var nextModel = currentModel.NavigateInto(iClone);

					if (nextModel != null)
					{
						// Entering from the picked model replaces InitialModel, and entering from
						// any other model replaces pickedModel.
						if (currentModel == pickedModel)
						{
							InitialModel = nextModel;
							currentModel = InitialModel;
						}
						else
						{
							pickedModel = nextModel;
							currentModel = pickedModel;
						}
					}

					currentItemIndex = 0;
					RefreshNodeList();
				};

				nodeList.Add(itemWidget);
			}
		}

		public void Update(float dt)
		{
			UpdateDrag(dt);
			UpdateSearchState(dt);
		}

		/// <summary>
		/// Debounced search: a text change sets the timer to 0, it grows by dt each frame, and at
		/// more than 0.4 s the search runs and the timer goes back to -1, which means idle. Typing
		/// again within 0.4 s starts the wait over.
		/// </summary>
		private void UpdateSearchState(float dt)
		{
			if (this.searchTextTypeTimer >= 0)
			{
				this.searchTextTypeTimer += dt;
			}

			if (this.textSearch.Text != this.lastSearchText)
			{
				this.lastSearchText = this.textSearch.Text;
				this.searchTextTypeTimer = 0f;
			}

			if (this.searchTextTypeTimer > 0.4f)
			{
				this.searchTextTypeTimer = -1;
				this.pickedModel = this.InitialModel.Search(this.lastSearchText);
				this.currentModel = this.pickedModel;
				this.RefreshNodeList();
			}
		}

		/// <summary>
		/// A press on the title bar, but not on the Up button, starts a drag. The saved offset
		/// keeps the grab point fixed under the pointer until release.
		/// </summary>
		void UpdateDrag(float dt)
		{
			var dragRect = baseRoot.GetRoot().AsWidget["TitleBar"].AsWidget;
			var wpos = baseRoot.Input.MousePosition;

			if (dragging)
				window.Position = wpos + dragOffset; 

			if (baseRoot.Input.WasKeyPressed(Key.Touch0))
			{
				if (dragRect.IsMouseOver() && !btnUp.IsMouseOver())
				{
					dragging = true;
					dragStartPoint = wpos;
					dragOffset = window.CalcPositionInSpaceOf(root) - dragStartPoint;
				}
			}

			if (baseRoot.Input.WasKeyReleased(Key.Touch0) && dragging)
				dragging = false;
		}
	}
}
