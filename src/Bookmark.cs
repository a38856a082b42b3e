using System;

namespace RadioMonitor
{
    /// <summary>
    /// A stored station: the receiver settings of RadioStation with a name, a category and a band,
    /// and the name of the digital user mode when the mode is RAW.
    /// </summary>
    public class Bookmark : RadioStation
    {
        protected String name;
        protected String category;
        protected String band;
        protected String digiModeName;

        public Bookmark()
        {
            name = "";
            category = "";
            band = "";
            digiModeName = "";
        }

        public Bookmark(String _name, String _category, String _band, UInt64 _frequency, String _mode, Int32 _digiMode, String _digiModeName, String _step, String _ifBw, Int32 _antenna, String _att, String _agc)
            : base(_frequency, _mode, _digiMode, _step, _ifBw, _antenna, _att, _agc)
        {
            name = _name;
            category = _category;
            band = _band;
            digiModeName = _digiModeName;
        }

        #region Set/Get

        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        public String Category
        {
            get { return category; }
            set { category = value; }
        }

        public String Band
        {
            get { return band; }
            set { band = value; }
        }

        public String DigiModeName
        {
            get { return digiModeName; }
            set { digiModeName = value; }
        }
        #endregion
    }
}
