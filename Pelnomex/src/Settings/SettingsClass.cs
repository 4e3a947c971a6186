using System;
using System.ComponentModel;
using Pelnomex.Settings.Storage;
using ComponentFactory.Krypton.Toolkit;

namespace Pelnomex.Settings
{
    /// <summary>
    /// The whole object is saved and restored as one unit by SaveSettings and LoadSettings.
    /// </summary>
    [Serializable]
    public sealed class SettingsClass
    {
        /// <summary>
        /// Private so that instances come only from Instance or from restoring saved settings.
        /// </summary>
        private SettingsClass() { }

        private static SettingsClass instance = null;
        private static readonly object padlock = new object();

        public static SettingsClass Instance
        {
            get
            {
                // Uses a locking mechanism ro make this instance thread safe
                lock (padlock)
                {
                    // Check if we have already instantiated this object and if not
                    // create a new instance
                    if (instance == null)
                    {
                        instance = new SettingsClass();
                    }
                    // Friendly reminder: Never just return null if we couldn't get an 
                    // instance.

                    return instance;
                }
            }
        }
        public bool Initialized { get; set; }//if the GUI components have been initialized.
        public PaletteModeManager KryptonManagerMode { get; set; }

        // We create the Size() object this way, otherwise the designer won't recognize it.
        public System.Drawing.Size FormSize { get; set; }
        // We use a Point() object instead. This is so that the designer can locate the dll that contains
        // the Point object.
        public System.Drawing.Point FormPos { get; set; }

        public bool AutoSaveDesc { get; set; } // Saves the description to file automatically.
        public bool UseSingleTab { get; set; }
        public System.Windows.Forms.FormWindowState WindowState { get; set; }
        public Filter FileFilter { get; set; }
        public bool UseToolTips { get; set; }
        public bool AllowAppExecution { get; set; }
        public bool DebugMode { get; set; }
        public bool OpenOnAdd { get; set; }
        public bool ShowModifiedPanel { get; set; }
        public bool ShowPictureTracker { get; set; }
        public System.Windows.Forms.ItemActivation IActivation { get; set; }


        // sample rate (samples per second)
        private int m_rate = 0;
        public int Rate
        {
            get
            {
                // Zero means unset. A stored or assigned 0 becomes 44100 on the next read, so Rate
                // never returns 0.
                if (m_rate == 0)
                {
                    m_rate = 44100;
                }
                return m_rate;
            }
            set
            {
                m_rate = value;
            }
        }

        private int m_bits = 0;
        // number of bits in a sample
        public int Bits
        {
            get
            {
                if (m_bits == 0)
                {
                    // With the defaults, 44100 samples × 16 bits × 2 channels = 1,411,200 bits of
                    // audio per second.
                    m_bits = 16;
                }
                return m_bits;
            }
            set
            {
                m_bits = value;
            }
        }

        private int m_channels = 0;

        public int Channels
        {
            get
            {
                // As with Rate, 0 falls back to the default, so Channels never returns 0.
                if (m_channels == 0)
                {
                    m_channels = 2;
                }
                return m_channels;
            }
            set
            {
                m_channels = value;
            }
        }

        private bool m_showbitrate = false;
        /// <summary>
        /// Shows the audio bit rate in the recording panel window.
        /// </summary>
        public bool ShowBitRate
        {
            get
            {
                return m_showbitrate;
            }
            set
            {
                m_showbitrate = value;
            }
        }

        private int m_maxrectime = 0;
        /// <summary>
        /// Time is in seconds.
        /// </summary>
        public int MaxRecordTime
        {
            get
            {
                // An unset or 0 value becomes 60 seconds on read, so MaxRecordTime never returns
                // 0.
                if (m_maxrectime == 0)
                {
                    m_maxrectime = 60;
                }
                return m_maxrectime;
            }
            set
            {
                m_maxrectime = value;
            }
        }

        public int SplitterPos { get; set; }

        // Provides the filter settings, specifying how 
        // files the file/folder listing should be sorted.
        public enum Filter
        {
            Name,
            Description,
            DateAdded,
            ModifiedDate
        }

        //Public methods
        public void SaveSettings()
        {
            // The key must match the one LoadSettings restores from.
            UserSettings.StoreObject("AttachmentSettings", this);
        }

        public void LoadSettings()
        {
            // This replaces the shared instance with the restored object, so references held to
            // the old instance keep the old values. The assignment is not taken under padlock. If
            // the restore yields null, the next Instance read creates a fresh default instance.
            instance = (SettingsClass)UserSettings.RestoreObject("AttachmentSettings");
        }

    }
}
