/*
 * A dialog for placing a bitmap under a crop frame by mouse drag, mouse wheel or two-finger pinch,
 * then saving the framed region as the custom avatar. Update polls input every frame. A pinch
 * takes priority over a drag. When neither is active, the image eases toward a scale between the
 * minimum and maximum and toward a position that covers the frame. cropArea holds the chosen
 * region in bitmap pixels and is used to place the image again when the orientation changes. OK
 * passes a clone of the bitmap and the current crop to Avatar.Set.
 */
using System;
using System.Runtime.CompilerServices;
using Lime;
using Exception = System.Exception;
using Task = Lime.Task;

namespace Match.Passport
{
	class AvatarEditor : Dialog
	{
		/// <summary>
		/// Measured in bitmap pixels. It stays null until a drag or pinch ends, unless the caller
		/// passes a region.
		/// </summary>
		Rectangle? cropArea;
		DragData dragData;
		Bitmap bitmap;
		Image image;
		Widget cropFrame;

		class DragData
		{
			public Vector2 SavedMousePosition;
			public Vector2 SavedWidgetPosition;
		}

		ZoomData zoomData;

		class ZoomData
		{
			public float Distance;
		}

		Action onClose;

		public AvatarEditor(Bitmap bitmap, Rectangle? cropArea = null, Action onClose = null) : base("Shell/AvatarEditor", "Show", Layer.Dialog)
		{
			this.cropArea = cropArea;
			this.bitmap = bitmap;
			this.onClose = onClose;

			image = (Image)Root["Image"];
			cropFrame = Root["CropFrame"];
			Root["CancelButton"].Clicked += BackButton_Clicked;
			Root["OkButton"].Clicked += OkButton_Clicked;
			((Frame)Root["ImageContainer"]).ClipChildren = ClipMethod.ScissorTest;

			// If the texture cannot be built, the failure is only logged and layout still runs on
			// the untextured image.
			try {
				AssignTextureToImage(bitmap);
			} catch (Exception exception) {
				Logger.Write("EditAvatarScreen.EditAvatarScreen: failed to load bitmap. {0}", exception.Message);
			}

			if (cropArea.HasValue)
				MoveImageToMatchCropArea(cropArea.Value);
			else
				FitToContainer(image);

			Root.Updated += Update;
		}

		protected override void OnOrientationChanged()
		{
			base.OnOrientationChanged();

			if (cropArea.HasValue)
				MoveImageToMatchCropArea(cropArea.Value);
		}

		/// <summary>
		/// Inverts GetCropRectangle. For example, a frame 200 wide over a crop 400 wide gives scale
		/// 0.5, and crop left 100 puts the image's left edge 50 left of the frame. Adding
		/// pivot*size*scale turns that left-top offset into a pivot-based position. The scale is
		/// per axis, so a crop whose aspect differs from the frame's stretches the image.
		/// </summary>
		void MoveImageToMatchCropArea(Rectangle cropArea)
		{
			var frame = GetCropFrameRectangle();
			image.Scale = frame.Size / cropArea.Size;
			float xOffset = frame.Left - cropArea.Left * image.Scale.X;
			float yOffset = frame.Top - cropArea.Top * image.Scale.Y;
			image.Position = new Vector2(xOffset, yOffset) + image.Pivot * image.Size * image.Scale;
		}

		void AssignTextureToImage(Bitmap bitmap)
		{
			var texture = new Texture2D();
			texture.LoadImage(bitmap);
			image.Texture = texture;
			image.Size = (Vector2)texture.SurfaceSize;
		}

		void OnMouseDown()
		{
			if (Root["ImageContainer"].IsMouseOver()) {
				dragData = new DragData {
					SavedMousePosition = Input.MousePosition,
					SavedWidgetPosition = image.Position
				};
			}
		}

		void OnMouseUp()
		{
			dragData = null;
		}

		void Update(float delta)
		{
			if (Input.WasMousePressed())
				OnMouseDown();
			if (Input.WasMouseReleased())
				OnMouseUp();
			if (Input.WasKeyPressed(Key.MouseWheelUp))
				RescaleImage(0.1f, Input.MousePosition);
			if (Input.WasKeyPressed(Key.MouseWheelDown))
				RescaleImage(-0.1f, Input.MousePosition);
			// Touch1 is the second finger, so pressing it starts a pinch and releasing it ends
			// one.
			if (Input.WasKeyPressed(Key.Touch1))
				StartZoom();
			if (Input.WasKeyReleased(Key.Touch1))
				StopZoom();

			if (zoomData != null) {
				UpdateZoom();
			} else if (dragData != null) {
				// Dragging follows the mouse offset, but GetCropRectangle also snaps scale and
				// position to their wanted values, so the image cannot be dragged off the frame.
				image.Position = dragData.SavedWidgetPosition + Input.MousePosition - dragData.SavedMousePosition;
				cropArea = GetCropRectangle();
			} else {
				RescaleImageToFrame(delta);
				MoveImageToFrameBorders(delta);
			}
		}

		/// <summary>
		/// Cancels any drag and records the starting distance between the two touches.
		/// </summary>
		void StartZoom()
		{
			dragData = null;
			zoomData = new ZoomData {
				Distance = (Input.GetTouchPosition(0) - Input.GetTouchPosition(1)).Length
			};
		}

		void StopZoom()
		{
			zoomData = null;
			cropArea = GetCropRectangle();
		}

		/// <summary>
		/// Scale change is additive. For example, when the gap grows from 100 to 110 the ratio is
		/// 1.1 and 0.1 is added to the scale, about the midpoint of the two touches.
		/// </summary>
		void UpdateZoom()
		{
			var secondFingerPosition = (Input.GetTouchPosition(0) + Input.GetTouchPosition(1)) * 0.5f;
			var distance = (Input.GetTouchPosition(0) - Input.GetTouchPosition(1)).Length;
			var ratio = distance / zoomData.Distance;
			zoomData.Distance = distance;
			RescaleImage(ratio - 1, secondFingerPosition);
		}

		/// <summary>
		/// Moves the pivot to the point under rescalePoint, in image-normalized units, and shifts
		/// Position by the same amount so the image does not jump. The scale is then changed around
		/// that point. It is clamped 0.1 past the min and max scales, which leaves an overshoot
		/// that RescaleImageToFrame eases back.
		/// </summary>
		void RescaleImage(float deltaScale, Vector2 rescalePoint)
		{
			Vector2 newPivotInImageSpace;
			{
				var matrix = image.LocalToWorldTransform;
				matrix = matrix.CalcInversed();
				newPivotInImageSpace = matrix.TransformVector(rescalePoint) / image.Size;
			}
			image.Position += (newPivotInImageSpace - image.Pivot) * image.Size * image.Scale;
			image.Pivot = newPivotInImageSpace;
			image.Scale += Vector2.One * deltaScale;
			var bigMax = GetMaxScale() + 0.1f;
			var smallMax = GetMinScale() - 0.1f;
			if (image.Scale.X > bigMax)
				image.Scale = Vector2.One * bigMax;
			if (image.Scale.X < smallMax)
				image.Scale = Vector2.One * smallMax;
		}

		void MoveImageToFrameBorders(float delta)
		{
			var wantedImagePosition = GetWantedImagePosition();
			var vectorToMove = wantedImagePosition - image.Position;
			// Speed grows with distance. At 100 away the speed is 900 per second, so a frame of
			// 0.016 moves it 14.4. It snaps once the remaining gap is under one step.
			float movementSpeed = 400.0f + vectorToMove.Length * 5.0f;
			if (vectorToMove.Length < movementSpeed * delta) {
				image.Position = wantedImagePosition;
			} else {
				image.Position += vectorToMove.Normalized * movementSpeed * delta;
			}
		}

		/// <summary>
		/// Per axis, it shifts by the gap between an image edge and the matching frame edge. The
		/// left or top check wins when the image is narrower than the frame.
		/// </summary>
		Vector2 GetWantedImagePosition()
		{
			var imageRectangle = GetImageRectangle();
			var cropRectangle = GetCropFrameRectangle();
			var wantedImagePosition = image.Position;
			if (imageRectangle.Left > cropRectangle.Left) {
				wantedImagePosition.X -= imageRectangle.Left - cropRectangle.Left;
			} else if (imageRectangle.Right < cropRectangle.Right) {
				wantedImagePosition.X -= imageRectangle.Right - cropRectangle.Right;
			}
			if (imageRectangle.Top > cropRectangle.Top) {
				wantedImagePosition.Y -= imageRectangle.Top - cropRectangle.Top;
			} else if (imageRectangle.Bottom < cropRectangle.Bottom) {
				wantedImagePosition.Y -= imageRectangle.Bottom - cropRectangle.Bottom;
			}
			return wantedImagePosition;
		}

		Rectangle GetImageRectangle()
		{
			var a = image.Position - image.Size * image.Pivot * image.Scale;
			var b = image.Position + image.Size * (Vector2.One - image.Pivot) * image.Scale;
			return new Rectangle (a, b);
		}

		Rectangle GetCropFrameRectangle()
		{
			// The frame is measured in the image's parent space, the same space as
			// GetImageRectangle.
			var imageFramePositionInImageSpace = cropFrame.CalcPositionInSpaceOf(image.ParentWidget);
			var a = imageFramePositionInImageSpace - cropFrame.Size * cropFrame.Pivot;
			var b = imageFramePositionInImageSpace + cropFrame.Size * (Vector2.One - cropFrame.Pivot);
			return new Rectangle (a, b);
		}

		/// <summary>
		/// Moves linearly at 2.5 scale units per second and snaps when within one frame's step.
		/// </summary>
		void RescaleImageToFrame(float delta)
		{
			var wantedScale = GetWantedImageScale();
			var scaleDifference = wantedScale - image.Scale.X;
			var speed = 2.5f;
			if (Mathf.Abs(scaleDifference) < speed * delta) {
				image.Scale = Vector2.One * wantedScale;
			} else {
				image.Scale += Vector2.One * speed * delta * Mathf.Sign(scaleDifference);
			}
		}

		/// <summary>
		/// The smallest uniform scale that covers the frame. For example, a 200x200 frame over a
		/// 400x800 image gives (0.5, 0.25), so 0.5 is returned.
		/// </summary>
		float GetMinScale()
		{
			var frameSize = cropFrame.Size;
			var scale = frameSize / image.Size;
			return Mathf.Max(scale.X, scale.Y);
		}

		float GetMaxScale()
		{
			var cropRectangle = GetCropFrameRectangle();
			return Mathf.Max(GetMinScale(), cropRectangle.Width);
		}

		float GetWantedImageScale()
		{
			var minScale = GetMinScale();
			var maxScale = GetMaxScale();
			return Mathf.Clamp(image.Scale.X, minScale, maxScale);
		}

		/// <summary>
		/// Has side effects: it first snaps the image to its wanted scale and position. Then it
		/// maps the frame corners to fractions of the image rectangle and multiplies them by the
		/// bitmap size. For example, a frame over the middle half of a 1000-wide bitmap gives left
		/// 250 and right 750. Edges are clamped to 0 and width-1 or height-1.
		/// </summary>
		Rectangle GetCropRectangle()
		{
			var wantedImagePos = GetWantedImagePosition();
			var scale = GetWantedImageScale();
			image.Scale = Vector2.One * scale;
			image.Position = wantedImagePos;
			var imageRectangle = GetImageRectangle();
			var cropRectangle = GetCropFrameRectangle();
			var relLeftTop = (cropRectangle.A - imageRectangle.A) / imageRectangle.Size;
			var relRightBottom = (cropRectangle.B - imageRectangle.A) / imageRectangle.Size;
			var result = new Rectangle(relLeftTop * bitmap.Size, relRightBottom * bitmap.Size);
			if (result.Left < 0)
				result.Left = 0;
			if (result.Top < 0)
				result.Top = 0;
			if (result.Right > bitmap.Width - 1)
				result.Right = bitmap.Width - 1;
			if (result.Bottom > bitmap.Height - 1)
				result.Bottom = bitmap.Height - 1;
			return result;
		}

		void BackButton_Clicked()
		{
			Close();
		}

		void OkButton_Clicked()
		{
			// A clone is passed because Avatar.Set disposes the bitmap it receives.
			The.ApplicationData.CustomAvatar.Set(bitmap.Clone(), GetCropRectangle());
			The.ApplicationData.UseCustomAvatar = true;
			The.ApplicationData.Save();
			Close();
		}

		public override void Close()
		{
			base.Close();
			onClose.SafeInvoke();
		}

		void CancelButton_Clicked()
		{
			Close();
		}

		protected override bool HandleAndroidBackButton()
		{
			CancelButton_Clicked();
			return true;
		}

		/// <summary>
		/// Scales uniformly by the smaller parent/widget ratio so the whole widget fits. For
		/// example, a 1000x500 widget in a 500x500 parent gets scale 0.5. The widget is placed so
		/// its pivot sits at the same relative point of the parent.
		/// </summary>
		static void FitToContainer(Widget widget)
		{
			var parent = ((Node)widget).Parent.AsWidget;
			var wScale = parent.Width / widget.Width;
			var hScale = parent.Height / widget.Height;
			var scale = Mathf.Min(wScale, hScale);
			widget.Scale = Vector2.One * scale;
			widget.Position = widget.Pivot * parent.Size;
		}
	}
}
