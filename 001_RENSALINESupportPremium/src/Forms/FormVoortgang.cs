using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using RENSALIN.ESupport.Premium.Communication;
using RENSALIN.ESupport.Premium.Data;

namespace RENSALIN.ESupport.Premium.Forms
{
	/// <summary>
	/// Voortgangsvenster dat zelf met de controller communiceert: instellingen wegschrijven of
	/// (modus 1) alle diagnosegegevens uitlezen. Het venster sluit zichzelf als het klaar is.
	/// </summary>
	internal class FormVoortgang : FormProgress
	{
		#region Constanten
        /// <summary>
        /// Aantal keer dat SetControllerData het voortgangsevent oproept: 6 + 3 x 32 + 4.
        /// </summary>
        private const int STAPPEN_WEGSCHRIJVEN = 106;

        /// <summary>
        /// Aantal voortgangsevents van de uitleesstappen in modus 1: 1 + 1 + 1 + 3 + 1 + 1 + 1 + 21.
        /// </summary>
        private const int STAPPEN_DIAGNOSE = 30;
		#endregion

		#region Publieke Variabelen (uitgelezen in modus 1)
        public string _FrameNumber = string.Empty;
        public string _FirmwareVersion = string.Empty;
        public string _BatteryManagementVersion = string.Empty;
        public ControllerUsage _ControllerUsage = null;
        public ControllerData _ControllerData = null;
        public string _ReadSensorGain = string.Empty;
        public SysteemData _SysteemData = null;
        public BatterijData _BatterijData = null;
		#endregion

		#region Private Variabelen
        private TorlalixController _Controller;
        private ControllerData _WegTeSchrijven = null;
        private int _Modus = 0;
        private CultureInfo _Cultuur;
        private CultureInfo _UICultuur;
        private Exception _Fout = null;
		#endregion

		#region Constructors

        /// <summary>
        /// Instellingen naar de controller wegschrijven
        /// </summary>
        public FormVoortgang(TorlalixController controller, ControllerData data)
            : base("E-Support Premium", "Daten werden übertragen ...", STAPPEN_WEGSCHRIJVEN)
		{
			_Controller = controller;
			_WegTeSchrijven = data;
			this.Shown += new EventHandler(this.FormVoortgang_Shown);
		}

        /// <summary>
        /// Gegevens uit de controller lezen; modus 1 leest alles voor de diagnose
        /// </summary>
        public FormVoortgang(TorlalixController controller, int modus)
            : base("E-Support Premium", "Daten werden ausgelesen ...", STAPPEN_DIAGNOSE)
		{
			_Controller = controller;
			_Modus = modus;
			this.Shown += new EventHandler(this.FormVoortgang_Shown);
		}

		#endregion

		#region EventHandlers

        /// <summary>
        /// Start het werk in een eigen thread zodat het venster blijft tekenen. De thread krijgt
        /// de cultuur van het hoofdvenster (de-DE), want de controller zet getallen om naar tekst.
        /// </summary>
        private void FormVoortgang_Shown(object sender, EventArgs e)
		{
			_Cultuur = Thread.CurrentThread.CurrentCulture;
			_UICultuur = Thread.CurrentThread.CurrentUICulture;
			_Controller.UpdateVoortgangEvent = new TorlalixController.UpdateVoortgangDelegate(this.Controller_UpdateVoortgang);

			Thread thread = new Thread(new ThreadStart(this.Uitvoeren));
			thread.IsBackground = true;
			thread.Start();
		}

        /// <summary>
        /// Komt uit de werkthread; de progressbar wordt in de thread van het venster verhoogd
        /// </summary>
        private void Controller_UpdateVoortgang()
		{
			this.BeginInvoke(new MethodInvoker(this.SetVoortgang));
		}

		#endregion

		#region Metodes

        private void Uitvoeren()
		{
			Thread.CurrentThread.CurrentCulture = _Cultuur;
			Thread.CurrentThread.CurrentUICulture = _UICultuur;
			try
			{
				if (_WegTeSchrijven != null)
				{
					_Controller.SetControllerData(_WegTeSchrijven);
				}
				else if (_Modus == 1)
				{
					_FrameNumber = _Controller.GetFrameNumber();
					_FirmwareVersion = _Controller.GetFirmwareVersion();
					_BatteryManagementVersion = _Controller.GetBatteryManagementVersion();
					_ControllerUsage = _Controller.GetControllerUsage();
					_ControllerData = _Controller.GetControllerData();
					_ReadSensorGain = _Controller.GetReadSensorGain();
					_SysteemData = _Controller.GetSysteemData();
					_BatterijData = _Controller.GetBatterijData();
				}
			}
			catch (Exception ex)
			{
				_Fout = ex;
			}
			finally
			{
				_Controller.UpdateVoortgangEvent = null;
				this.BeginInvoke(new MethodInvoker(this.Klaar));
			}
		}

        /// <summary>
        /// Sluit het venster; een fout uit de werkthread wordt hier in de thread van het venster
        /// opnieuw opgeworpen.
        /// </summary>
        private void Klaar()
		{
			this.Close();
			if (_Fout != null)
			{
				throw new InvalidOperationException(_Fout.Message, _Fout);
			}
		}

		#endregion
	}
}
