/*
 * XML element types for the UserInterface section. Each class has a parameterless constructor that
 * XmlSerializer uses to fill its public fields on load, and a constructor that copies the matching
 * values out of an AppSettings store for saving.
 */
using System.Xml;
using System.Xml.Serialization;
using Zalnetra.Settings;

namespace Zalnetra.XML.ElementTypes
{
    public class UserInterface
    {
        [XmlElement("WindowState")]
        public WindowState windowState;

        [XmlElement("General")]
        public General general;

        // default constructor
        public UserInterface() { }

        #region Build for Save
        public UserInterface(AppSettings store)
        {
            this.windowState = new WindowState(store);
            this.general = new General(store);
        }
        #endregion
    }

    public class WindowState
    {
        [XmlElement("Top")]
        public int Top;

        [XmlElement("Left")]
        public int Left;

        [XmlElement("Width")]
        public int Width;

        [XmlElement("Height")]
        public int Height;

        // default constructor
        public WindowState() { }

        #region Build for Save
        /// <summary>
        /// Copies the four window numbers from the store. XmlSerializer writes them as integer
        /// elements named Top, Left, Width and Height.
        /// </summary>
        public WindowState(AppSettings store)
        {
            this.Top = store.getUserInterface().getWindowState().getTop();
            this.Left = store.getUserInterface().getWindowState().getLeft();
            this.Width = store.getUserInterface().getWindowState().getWidth();
            this.Height = store.getUserInterface().getWindowState().getHeight();
        }
        #endregion
    }

    public class General
    {
        [XmlElement("HideToSystemTray")]
        public bool HideToSystemTray;

        // default constructor
        public General() { }

        #region Build for Save
        public General(AppSettings store)
        {
            this.HideToSystemTray = store.getUserInterface().getGeneral().getHideToSystemTray();
        }
        #endregion
    }
}
