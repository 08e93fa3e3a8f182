/*
 * Holds one tblFileToObject record in memory, and its members match the parameters of the
 * addtblFileToObject and updatetblFileToObject procedures. The constructor fills every member with
 * a neutral value. The properties read and write their backing fields directly, without
 * validation.
 */
using System;
using System.Data.SqlClient;

namespace MellaVan.DataClasses
{
    public class cls_dtblFileToObject
    {
        //----------------------------------------------------------private variables

        int mdcid;
        int mdcidFile;
        int mdcidApp;
        int mdcidUser;
        int mdcidObject;
        int mdcidDomain;
        /// <summary>
        /// Date only; addtblFileToObject sets the stored date itself with GETDATE(), so this value
        /// does not reach that procedure.
        /// </summary>
        DateTime mdDate;
        int mdcField_1;
        int mdcField_2;
        string mvcText_1;
        string mvcText_2;
        bool mbBit;

        //----------------------------------------------------------Constructor
	    public cls_dtblFileToObject()
	    {
            //********** Set member variables to default values *********

            this.dcid = 0;
		    // Ids start at 0 and the text fields start as empty strings, not null, so callers can
		    // pass them on before assigning anything.
		    this.dcidFile = 0;
		    this.dcidApp = 0;
		    this.dcidUser = 0;
		    this.dcidObject = 0;
		    this.dcidDomain = 0;
		    // Date drops the time part of the local clock, so an object built at 14:30 holds today
		    // at 00:00.
		    this.dDate = System.DateTime.Now.Date;
		    this.dcField_1 = 0;
		    this.dcField_2 = 0;
		    this.vcText_1 = "";
		    this.vcText_2 = "";
		    this.bBit = false;
	    }
	
        //----------------------------------------------------------Public fields

        public int dcid
        {
            get { return mdcid; }
            set { mdcid = value; }
        }
        public int dcidFile
        {
            get { return mdcidFile; }
            set { mdcidFile = value; }
        }
        public int dcidApp
        {
            get { return mdcidApp; }
            set { mdcidApp = value; }
        }
        public int dcidUser
        {
            get { return mdcidUser; }
            set { mdcidUser = value; }
        }
        public int dcidObject
        {
            get { return mdcidObject; }
            set { mdcidObject = value; }
        }
        public int dcidDomain
        {
            get { return mdcidDomain; }
            set { mdcidDomain = value; }
        }
        public DateTime dDate
        {
            // Like every property here, it passes the backing field through unchanged, with no
            // range or null check.
            get { return mdDate; }
            set { mdDate = value; }
        }
        public int dcField_1
        {
            get { return mdcField_1; }
            set { mdcField_1 = value; }
        }
        public int dcField_2
        {
            get { return mdcField_2; }
            set { mdcField_2 = value; }
        }
        public string vcText_1
        {
            get { return mvcText_1; }
            set { mvcText_1 = value; }
        }
        public string vcText_2
        {
            get { return mvcText_2; }
            set { mvcText_2 = value; }
        }
        public bool bBit
        {
            get { return mbBit; }
            set { mbBit = value; }
        }

    }
}
