/*
 * Draws highlight spots over chosen widgets: Init removes any old spots, then, for each entry of a
 * Settings, clones the "BulletShape" template under Root and scales it. Each spot re-reads its
 * target's world position on every update. A faint Overwrite-blended copy is inserted before each
 * spot and follows it. Positions and Scales are parallel lists read by the same index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Yuzu;

namespace Match
{
    public class Highlighting
    {
        const string SpotWidgetId = "spot";
		public readonly Widget Root;

		public Highlighting(Widget root) {
			Root = root;
		}

        /// <summary>
        /// Scales must have at least as many entries as Positions, because entry i of both lists is
        /// read together.
        /// </summary>
        public void Init(Settings settings) {
            Clear();
			for (int i = 0; i < settings.Positions.Count; i++) {
                var spot = CreateSpot(settings.Positions[i], settings.Scales[i]);
				// The clone is made after CreateSpot sets Id to "spot", so Clear also removes this
				// copy.
				var stencilSpot = spot.Clone<Widget>();
				stencilSpot.InsertBefore(spot);
				stencilSpot.Blending = Blending.Overwrite;
				stencilSpot.Opacity = 0.05f;
				spot.Updated += delta => stencilSpot.Position = spot.Position;
			}
        }

        void Clear() {
            // ToArray takes a snapshot first, so unlinking nodes does not change the sequence
            // being walked.
            foreach(var node in Root.Descendants.Where(n => n.Id == SpotWidgetId).ToArray()) {
                node.UnlinkAndDispose();
            }
        }

        Widget CreateSpot(Func<Vector2> posFunc, float radius) {
            var prototypeSpot = Root["BulletShape"];
            var spot = prototypeSpot.Clone<Widget>();
            spot.Scale = new Vector2(radius);
            spot.Id = SpotWidgetId;
            spot.Visible = true;
            // The transform from world space into Root space is computed once, when the spot is
            // created, and every later update reuses it.
            var tr = The.World.CalcTransitionToSpaceOf(Root);
            spot.Updated += delta => {
                spot.Position = tr.TransformVector(posFunc());
            };
            spot.InsertBefore(prototypeSpot);
            return spot;
        }

        public class Settings {
            public static Settings FromWidget(Widget widget, float scale = 1f) {
                return new Settings {
                    Positions = new List<Func<Vector2>> { ToWorldPos(widget) },
                    Scales = new List<float> { scale }
                };
            }

            public static Settings FromWidgets(List<Widget> widgets, float scale = 1f) {
                return new Settings() {
                    Positions = widgets.Select(ToWorldPos).ToList(),
                    Scales = widgets.Select(_ => scale).ToList()
                };
            }

            /// <summary>
            /// The lambda keeps the widget and recomputes its world position each time it is
            /// called, so a spot follows a moving target.
            /// </summary>
            static Func<Vector2> ToWorldPos(Widget widget) {
                return () => widget.CalcPositionInSpaceOf(The.World);
            }

			public List<Func<Vector2>> Positions = new List<Func<Vector2>>();
            public List<float> Scales = new List<float>();
        }
    }
}
