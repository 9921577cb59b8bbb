// Stand-in for Android's Android.Views, Android.Widget, Android.Graphics and Android.Graphics.Drawables:
// views that keep what is set on them, toasts, colours and images that know their drawable,
// with the members that the Pomodoro apps use.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Android.Views
{
	public class View : Java.Lang.Object
	{
		public View(Context context)
		{
			Context = context;
		}

		public Context Context { get; private set; }

		public int Id { get; set; }

		public Drawable Background { get; set; }

		// What SetBackgroundColor set, if anything
		public Color? BackgroundColor { get; private set; }

		public event EventHandler Click;

		public void SetBackgroundColor(Color color)
		{
			BackgroundColor = color;
		}

		public bool PerformClick()
		{
			if (Click != null)
				Click(this, EventArgs.Empty);
			// This stub gives true even when no Click handler is attached. On Android,
			// PerformClick gives true only if a click listener was called.
			return true;
		}
	}
}

namespace Android.Widget
{
	public class TextView : Android.Views.View
	{
		public TextView(Context context) : base(context)
		{
		}

		public string Text { get; set; }
	}

	public class ImageView : Android.Views.View
	{
		public ImageView(Context context) : base(context)
		{
		}

		public Drawable Drawable { get; private set; }

		public void SetImageResource(int resId)
		{
			Drawable = new Drawable(Context.Resources.GetDrawableName(resId));
		}
	}

	public class ImageButton : ImageView
	{
		public ImageButton(Context context) : base(context)
		{
		}
	}

	public enum ToastLength
	{
		Long = 1
	}

	public class Toast : Java.Lang.Object
	{
		Context m_context;
		string m_text;

		public static Toast MakeText(Context context, string text, ToastLength duration)
		{
			return new Toast { m_context = context, m_text = text };
		}

		public void Show()
		{
			m_context.Device.Show("toast: " + m_text);
		}
	}
}

namespace Android.Graphics
{
	public struct Color
	{
		public Color(int r, int g, int b)
		{
			R = (byte)r;
			G = (byte)g;
			B = (byte)b;
		}

		public byte R { get; private set; }
		public byte G { get; private set; }
		public byte B { get; private set; }

		public override string ToString()
		{
			return R + "," + G + "," + B;
		}
	}

	public class Shader : Java.Lang.Object
	{
		public enum TileMode
		{
			Repeat = 1
		}
	}

	public class Bitmap : Java.Lang.Object
	{
		internal Bitmap(string name)
		{
			Name = name;
		}

		// The drawable that it was decoded from
		public string Name { get; private set; }
	}

	public static class BitmapFactory
	{
		public static Bitmap DecodeResource(Resources res, int id)
		{
			return new Bitmap(res.GetDrawableName(id));
		}
	}
}

namespace Android.Graphics.Drawables
{
	public class Drawable : Java.Lang.Object
	{
		internal Drawable(string name)
		{
			Name = name;
		}

		// The drawable's resource name
		public string Name { get; private set; }

		public Drawable Mutate()
		{
			return this;
		}
	}

	public class BitmapDrawable : Drawable
	{
		BitmapDrawable() : base(null)
		{
		}

		/// <summary>
		/// The tile modes are ignored here, unlike Android, where they set how the bitmap repeats.
		/// </summary>
		public void SetTileModeXY(Shader.TileMode xmode, Shader.TileMode ymode)
		{
		}
	}
}
