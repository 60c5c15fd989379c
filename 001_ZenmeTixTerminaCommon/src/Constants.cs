/*
 * Holds shared codes and text values: message and button kinds, office item kinds, edit states,
 * numbering separators, window names and selection list ids. Every value is a compile-time
 * constant reached through its type name, so assemblies that use one embed it and must be rebuilt
 * when it changes.
 */
using System.Windows.Forms;

namespace ZenmeTix.Termina.Common
{
  // Messages
  public struct MessageType
  {
    /// <summary>
    /// Codes start at 1, so 0 matches no message kind.
    /// </summary>
    public const int mTypeWarning = 1;
    public const int mTypeError = 2;
    public const int mTypeQuestion = 3;
    public const int mTypeInformation = 4;
  }

  // Buttons
	public struct ButtonType
	{
		public const int bTypeOk = 1;
		public const int bTypeOkCance = 2;
		public const int bTypeYes = 3;
		public const int bTypeYesNo = 4;
	}

  // Office Types
  public struct OfficeType
  {
    public const int mOfficeMail = 1;
    public const int mOfficeTermin = 2;
    public const int mOfficeKontakt = 3;
    public const int mOfficeNotiz = 4;
    public const int mOfficeAufgabe = 5;
  }

  public struct EditState
  {
    public const int mStateNew = 1;
    public const int mStateEdit = 2;
    public const int mStateDelete = 3;
    public const int mStateSelect = 4;
    public const int mStateEditLayout = 5;
    /// <summary>
    /// The states are distinct integers from 1 to 6, and a new state needs a value not yet used.
    /// </summary>
    public const int mStateFirstScheduleNeeeded = 6;
  }

  public struct ReNummernSep
  {
    /// <summary>
    /// The first two entries are bracketed labels rather than a literal separator character, while
    /// the rest are the characters themselves.
    /// </summary>
    public const string mSepOhne = "[ohne]";
    public const string mSepLeerstelle = "[Leerstelle]";
    public const string mSepBindestrich = "-";
    public const string mSepPunkt = ".";
    public const string mSepKomma = ",";
    public const string mSepSchraeg = "/";
    public const string mSepDoppel = ":";
    public const string mSepSemi = ";";
  }
  
  public struct Fenster
  {
    public const string FnStartseite = "Startseite";
    public const string FnTermine = "Termine";
    public const string FnNotizen = "Notizen";
    public const string FnProjekte = "Rechnungen";
    public const string FnKunden = "Kunden";
    public const string FnAufgaben = "Aufgaben";
    public const string FnDokumente = "Dokumente";
    public const string FnProdukte = "Produkt";
    public const string FnDruckAuswertung = "Listenauswertung";
    public const string FnDruckUmsatzGrafik = "Umsatzgrafik";
    public const string FnRessources = "Mitarbeiter";
  }

  // Auswahllisten
  public enum AuswahllistenId
  {
    /// <summary>
    /// Ids start at 100 and skip numbers such as 113 to 115, so they are not contiguous. Casting an
    /// unlisted integer still compiles and yields an unnamed value.
    /// </summary>
    GlobalTax = 100,
    GlobalCountry = 101,
    GlobalWaehrung = 102,
    GlobalAbsender = 103,
    ScheduleState = 104,
    ScheduleType = 105,
    ScheduleLabel = 106,
    ScheduleGroup = 107,
    ToDoType = 108,
    ToDoPrio = 109,
    PinType = 110,
    CustSalutation = 111,
    CustTitle = 112,
    ProdType = 116,
    ProdUnity = 117,
    ProjZahlungsmethode = 121
  }


}
