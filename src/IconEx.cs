using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace ImageConverter
{
    class IconExException : Exception
    {
        public IconExException()
            : base() { }
        public IconExException(string message)
            : base(message) { }
        public IconExException(string message, Exception innerException)
            : base(message, innerException) { }

    }

    /// <summary>
    /// One image of an icon: a bitmap of one size and colour depth. Dispose disposes the bitmap.
    /// </summary>
    class IconDeviceImage : IDisposable
    {
        private Bitmap _image;
        private ColorDepth _colorDepth;

        public IconDeviceImage(Bitmap image, ColorDepth colorDepth)
        {
            _image = image;
            _colorDepth = colorDepth;
        }

        public Size IconSize
        {
            get { return _image.Size; }
        }

        public ColorDepth ColorDepth
        {
            get { return _colorDepth; }
        }

        public void Dispose()
        {
            _image.Dispose();
        }
    }

    /// <summary>
    /// Holds the images of one icon. Dispose disposes every held image and then empties the list,
    /// so a second call finds nothing left to dispose.
    /// </summary>
    class IconDeviceImageCollection : CollectionBase, IDisposable
    {

        /// <summary>
        /// Add a new IconDeviceImage (icon) to the collection. An exception will be thrown if an icon with the same icon size and colour depth is the same as another in the collection.
        /// </summary>
        /// <param name="icon">The icon to add to the collection.</param>
        public void Add(IconDeviceImage icon)
        {
            // This is a linear scan, and the check runs before adding, so a rejected image leaves
            // the collection unchanged.
            foreach (IconDeviceImage i in InnerList)
            {
                if (icon.IconSize.Equals(i.IconSize) && icon.ColorDepth.Equals(i.ColorDepth))
                    throw new IconExException("An Icon Device Image with the same size and colour depth already exists in this icon");
            }

            InnerList.Add(icon);
        }

        public IconDeviceImage this[int index]
        {
            get
            {
                return (IconDeviceImage)InnerList[index];
            }
        }
        public IconDeviceImageCollection()
        {

        }
        /// <summary>
        /// Construtor that accepts an array of IconDeviceImages.
        /// </summary>
        /// <param name="icons">Array of Icon Device Images</param>
        public IconDeviceImageCollection(IconDeviceImage[] icons)
        {
            // Items from the array go straight into the list without the size and colour-depth
            // check. A null array throws on the foreach.
            foreach (IconDeviceImage icon in icons)
                InnerList.Add(icon);
        }

        public void Dispose()
        {
            if (InnerList != null)
            {
                foreach (IconDeviceImage i in InnerList)
                    i.Dispose();

                InnerList.Clear();
            }
        }
    }
}
