/*
 * Keeps one favorite, a project paired with a common activity, stored under the Favorites section
 * as two numbered keys, ProjectN and CommonActivityN, where N is the slot Index. load reads both
 * IDs for a slot and builds new objects from them. save writes the current IDs back to the slot
 * held in Index. delete blanks both keys and resets Index to 0, so Index must hold a slot before
 * save or delete reach the intended keys.
 */
using System;

namespace timesheetslite.Classes
{
    public class Favorite
    {
        #region Properties

        private int _iIndex;
        /// <summary>
        /// Both start as empty objects so reading Project.ID or CommonActivity.ID on a favorite
        /// that was never loaded does not fail on null.
        /// </summary>
        private Project _project = new Project();
        private CommonActivity _commonActivity = new CommonActivity();

        #endregion // Properties

        #region Constructors
        public Favorite()
        {
        }

        /// <summary>
        /// Index stays 0 here; Favorites.addFavorite gives it a slot before calling save.
        /// </summary>
        public Favorite(Project pProject, CommonActivity pCommonActivity)
        {
            this.Project = pProject;
            this.CommonActivity = pCommonActivity;
        }

        #endregion // Constructors

        #region Public Methods
        public void load(int pIndex)
        {   
            int iProjectID, iCommonActivityID;
            String sAux;
            Project aux;
            CommonActivity caux;

            // Index is set first because the key names below, and any later save or delete, are
            // built from it.
            this._iIndex = pIndex;
            sAux = Program.sReadIniValue("Favorites", "Project" + this._iIndex);
            // A blank key is treated as ID 0, and any other text that is not a number also ends up
            // as 0 through the catch.
            if (sAux.Trim().Length == 0)
            {
                sAux = "0";
            }
            try
            {
                iProjectID = Convert.ToInt32(sAux);
            }
            catch
            {
                iProjectID = 0;
            }
            sAux = Program.sReadIniValue("Favorites", "CommonActivity" + this._iIndex);
            if (sAux.Trim().Length == 0)
            {
                sAux = "0";
            }
            try
            {
                iCommonActivityID = Convert.ToInt32(sAux);
            }
            catch
            {
                iCommonActivityID = 0;
            }

            aux = new Project(iProjectID);
            caux = new CommonActivity(iCommonActivityID);

            this.Project = aux;
            this.CommonActivity = caux;
            // When no activity ID is stored, the Activity text is forced empty, whatever the
            // constructor set for ID 0.
            if (this.CommonActivity.ID == 0)
            {
                this.CommonActivity.Activity = "";
            }
        }

        public void save()
        {
            Program.writeIniValue("Favorites", "Project" + this._iIndex, this.Project.ID.ToString());
            Program.writeIniValue("Favorites", "CommonActivity" + this._iIndex, this.CommonActivity.ID.ToString());
        }

        public void delete()
        {
            Program.writeIniValue("Favorites", "Project" + this._iIndex, "");
            Program.writeIniValue("Favorites", "CommonActivity" + this._iIndex, "");
            // Index 0 marks the favorite as holding no slot, which is why Favorites.deleteFavorite
            // reads Index before calling this.
            this.Index = 0;
        }

        #endregion // Public Methods

        #region Public Properties

        /// <summary>
        /// Slot number used in the key names; 0 means not yet stored or already deleted.
        /// </summary>
        public int Index
        {
            get { return _iIndex; }
            set { _iIndex = value; }
        }

        private int ProjectID
        {
            get { return this.Project.ID; }
        }

        private int CommonActivityID
        {
            get { return this.CommonActivity.ID; }
        }

        public Project Project
        {
            get { return _project; }
            set { _project = value; }
        }

        public CommonActivity CommonActivity
        {
            get { return _commonActivity; }
            set { _commonActivity = value; }
        }

        #endregion // Public Properties
    }
}
