/*
 * Android helpers for the shared app. They give the default font name, turn a drawable resource
 * into PNG bytes, and open the system Bluetooth settings screen.
 */
using System.Linq;
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using SetApp.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace SetApp.Droid
{
	class SystemHelper : ISystemHelper
	{
		 public string GetDefaultSystemFont()
		{
			return "Roboto";
		}

        /// <summary>
        /// The drawable must be a BitmapDrawable, or the cast throws InvalidCastException. Both the
        /// drawable and the bitmap are disposed after the PNG bytes are copied out.
        /// </summary>
        public byte[] GetBytesFromResource(string resourceName)
        {
            using (var drawable = ResourceManager.GetDrawable(MainActivity.Instance.ApplicationContext, resourceName))
            using (var bitmap = ((Android.Graphics.Drawables.BitmapDrawable)drawable).Bitmap)
            {
                var memoryStream = new System.IO.MemoryStream();
                // PNG is lossless, so the quality value of 100 has no effect.
                bitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, memoryStream);

                return memoryStream.ToArray();
            }
        }

        public void OpenDeviceSettings()
        {
            // Opens the system Bluetooth settings screen through MainActivity.Instance, which must
            // already be set.
            Intent intent = new Intent(Android.Provider.Settings.ActionBluetoothSettings);
            MainActivity.Instance.StartActivity(intent);
        }

    }
}
