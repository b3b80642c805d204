/*
 * Holds the suite's settings in one shared object. It is read from the options file on first use
 * and written back on each change and at exit. Every setter except IsEventable stores the value,
 * saves the whole object, and then raises OptionChanged once IsEventable is true. Handlers that
 * belong to disposed controls are removed while the event is raised, so closed windows need not
 * unsubscribe. Setting properties on a nested menu object does not go through a setter here, so
 * such changes are written only at the next save.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Utils.Logs;
using Utils.Misc;

namespace PhoenixDLL.Class
{
    public delegate void OnOptionChangedHandler(object sender, EventArgs e);

    /// <summary>
    /// Options of the suite (one object per process), kept in the program folder's options file
    /// </summary>
    [Serializable]
    public sealed class Options
    {
        /// <summary>
        /// The options file, beside the programs (their folder is also the base directory of a test run)
        /// </summary>
        public static readonly string FILEPATH = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Options.srz");

        /// <summary>
        /// Created lazily by Instance and shared by every caller.
        /// </summary>
        private static Options refOptions;

        /// <summary>
        /// Not serialized, so a loaded object starts with no handlers and with IsEventable false.
        /// </summary>
        [field: NonSerialized]
        public event OnOptionChangedHandler OptionChanged;
        [NonSerialized]
        private bool vIsEventable = false;

        private string vPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GestionPatient.mdb");
        private string vPrintPrescriptionHeader = "";
        private string vMoneySign = "€";
        [NonSerialized]
        private PrinterSettings vPrinterSettingsPrescritions;
        /// <summary>
        /// Turned back into PrinterSettingsPrescritions the first time that property is read after
        /// loading.
        /// </summary>
        private string vPrinterName = "";   // PrinterSettings is not serializable under Mono: the printer is kept by name
        private Size vMenuImageScalingSize = new Size(25, 25);
        private bool vOptionsMenuVisible = true;
        private PegaMenu vPegaMenu = new PegaMenu();
        private PagaMenu vPagaMenu = new PagaMenu();
        private StataMenu vStataMenu = new StataMenu();
        private PotoMenu vPotoMenu = new PotoMenu();
        private PataMenu vPataMenu = new PataMenu();
        private bool vDeckVisible = true;
        private DeckPosition vDeckPosition = DeckPosition.Left;
        private ViewMode vViewMode = ViewMode.Normal;
        private bool vIsFirstInstance = true;
        private DateTime vLastDBSave = DateTime.Today;
        private bool vAutomaticDBSave = true;

        private Options() { }

        public static Options Instance
        {
            get
            {
                if (refOptions == null)
                {
                    // The exit handlers are added once, with the first load. Both call Save, so
                    // the file is written at application exit and again at process exit.
                    refOptions = Load();
                    Application.ApplicationExit += delegate { refOptions.Save(); };
                    AppDomain.CurrentDomain.ProcessExit += delegate { refOptions.Save(); };
                }
                return refOptions;
            }
        }

        public static Options GetInstance()
        {
            return Instance;
        }

        /// <summary>
        /// Reads the options file; the defaults when it is missing or unreadable
        /// </summary>
        internal static Options Load()
        {
            try
            {
                if (File.Exists(FILEPATH))
                    return (Options)Serializer.Deserialize(FILEPATH) ?? new Options();
            }
            catch (Exception e)
            {
                Log.GetInstance().Write(e, typeof(Options), LogType.Warning);
            }
            return new Options();
        }

        /// <summary>
        /// Writes the options file
        /// </summary>
        public void Save()
        {
            // Failures are logged and swallowed, so setters never throw when the file cannot be
            // written.
            try
            { Serializer.Serialize(this, FILEPATH); }
            catch (Exception e)
            { Log.GetInstance().Write(e, this, LogType.Warning); }
        }

        /// <summary>
        /// Raises OptionChanged, dropping the handlers of disposed windows
        /// </summary>
        public void RaiseOptionChanged()
        {
            if (OptionChanged == null)
                return;
            // GetInvocationList returns a copy, so removing a handler inside the loop does not
            // disturb the iteration.
            foreach (Delegate d in OptionChanged.GetInvocationList())
            {
                Control c = d.Target as Control;
                // Handlers whose target is not a control are always called.
                if (c != null && c.IsDisposed)
                {
                    OptionChanged -= (OnOptionChangedHandler)d;
                    continue;
                }
                ((OnOptionChangedHandler)d)(this, EventArgs.Empty);
            }
        }

        private void Changed()
        {
            // Saving comes before the event, so the file already holds the new value when handlers
            // run, unless Save failed.
            Save();
            if (vIsEventable)
                RaiseOptionChanged();
        }

        #region Accesseurs
        public string Path
        {
            get { return vPath; }
            set { vPath = value; Changed(); }
        }

        public string PrintPrescriptionHeader
        {
            get { return vPrintPrescriptionHeader; }
            set { vPrintPrescriptionHeader = value; Changed(); }
        }

        public string MoneySign
        {
            get { return vMoneySign; }
            set { vMoneySign = value; Changed(); }
        }

        public PrinterSettings PrinterSettingsPrescritions
        {
            get
            {
                // When nothing has been set, default printer settings are made; a stored printer
                // name selects that printer.
                if (vPrinterSettingsPrescritions == null)
                {
                    vPrinterSettingsPrescritions = new PrinterSettings();
                    if (!string.IsNullOrEmpty(vPrinterName))
                        vPrinterSettingsPrescritions.PrinterName = vPrinterName;
                }
                return vPrinterSettingsPrescritions;
            }
            set
            {
                vPrinterSettingsPrescritions = value;
                // Only the printer name survives a save; a null value clears it.
                vPrinterName = value == null ? "" : value.PrinterName;
                Changed();
            }
        }

        public Size MenuImageScalingSize
        {
            get { return vMenuImageScalingSize; }
            set { vMenuImageScalingSize = value; Changed(); }
        }

        public bool OptionsMenuVisible
        {
            get { return vOptionsMenuVisible; }
            set { vOptionsMenuVisible = value; Changed(); }
        }

        public PegaMenu PegaMenu
        {
            get { return vPegaMenu; }
            set { vPegaMenu = value; Changed(); }
        }

        public PagaMenu PagaMenu
        {
            get { return vPagaMenu; }
            set { vPagaMenu = value; Changed(); }
        }

        public StataMenu StataMenu
        {
            get { return vStataMenu; }
            set { vStataMenu = value; Changed(); }
        }

        public PotoMenu PotoMenu
        {
            get { return vPotoMenu; }
            set { vPotoMenu = value; Changed(); }
        }

        public PataMenu PataMenu
        {
            get { return vPataMenu; }
            set { vPataMenu = value; Changed(); }
        }

        public bool DeckVisible
        {
            get { return vDeckVisible; }
            set { vDeckVisible = value; Changed(); }
        }

        public DeckPosition DeckPosition
        {
            get { return vDeckPosition; }
            set { vDeckPosition = value; Changed(); }
        }

        public ViewMode ViewMode
        {
            get { return vViewMode; }
            set { vViewMode = value; Changed(); }
        }

        public bool IsFirstInstance
        {
            get { return vIsFirstInstance; }
            set { vIsFirstInstance = value; Changed(); }
        }

        public DateTime LastDBSave
        {
            get { return vLastDBSave; }
            set { vLastDBSave = value; Changed(); }
        }

        public bool AutomaticDBSave
        {
            get { return vAutomaticDBSave; }
            set { vAutomaticDBSave = value; Changed(); }
        }

        /// <summary>
        /// Once true, each change of an option raises OptionChanged
        /// </summary>
        public bool IsEventable
        {
            get { return vIsEventable; }
            // Does not call Changed, so switching this on neither saves nor raises anything by
            // itself.
            set { vIsEventable = value; }
        }
        #endregion
    }
}
