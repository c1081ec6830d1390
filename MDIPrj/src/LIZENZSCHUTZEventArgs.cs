/*
 * Packs three integers into an EventArgs. The constructor copies the current values of its three
 * ref arguments into fields. MasterLock_CD_Gesamt and catch_Ausnahmen can only be read back, and
 * User_Language can only be set.
 */
namespace MDIPrj {
    using System;
    using O=zenraTra;
    using A=Anw1;
	using System.Windows.Forms;
	//Call Backs
	//Abfrage von Ereignisse im MDI-Form
	//neue Eigenschaften als Argumente
	
	public class LIZENZSCHUTZEventArgs : EventArgs
	{
		private int m_MasterLock_CD_Gesamt=0;
		private int m_User_Language=1;
		private int m_catch_Ausnahmen=0;
		/// <summary>
		/// The ref parameters are only read here, so the caller's variables stay unchanged.
		/// </summary>
		public LIZENZSCHUTZEventArgs(ref int MasterLock_CD_GesamtLZ, 
		                             ref int User_Language, ref int catch_Ausnahmen) : base()
		{
			this.m_MasterLock_CD_Gesamt = MasterLock_CD_GesamtLZ;
			this.m_User_Language = User_Language;
			this.m_catch_Ausnahmen = catch_Ausnahmen;
		}
		public int MasterLock_CD_Gesamt	// property
		{get{return m_MasterLock_CD_Gesamt;}}
		public int User_Language		// property
		{set{m_User_Language = value;}}
		public int catch_Ausnahmen		// property
		{get{return m_catch_Ausnahmen;}}
	}
	
}
