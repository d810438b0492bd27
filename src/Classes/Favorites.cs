/*
 * Holds the in-memory list of Favorite entries and manages their numbered slots in the Favorites
 * section, where the MaxIndex key records the highest slot number in use. The constructor reads
 * MaxIndex once, and load then reads slots 1 through MaxIndex, keeping only those whose project ID
 * is above 0. addFavorite skips exact duplicates and reuses the first slot whose stored project ID
 * is 0, or otherwise grows MaxIndex, then saves and adds the favorite. deleteFavorite blanks the
 * slot and shrinks MaxIndex only when the top slot is removed.
 */
using System;
using System.Collections;

namespace timesheetslite.Classes
{
    public class Favorites : CollectionBase
    {
        #region Properties

        private appClass app = appClass.Instance;
        /// <summary>
        /// Highest slot number, kept in step with the stored MaxIndex key by addFavorite and
        /// deleteFavorite.
        /// </summary>
        private int _iMaxIndex;

        #endregion // Properties

        #region Public Properties
        public Favorite this[int index]
        {
            get
            {
                return ((Favorite)List[index]);
            }
            set
            {
                List[index] = value;
            }
        }

        #endregion // Public Properties

        #region Constructors
        public Favorites()
        {
            String sAux;

            // A value that is not a number falls back to 0, which leaves load with no slots to
            // read.
            sAux = Program.sReadIniValue("Favorites", "MaxIndex");
            try
            {
                _iMaxIndex = Convert.ToInt32(sAux);
            }
            catch
            {
                _iMaxIndex = 0;
            }
        }

        #endregion // Constructors

        #region Public Methods
        public void load()
        {
            Favorite item = new Favorite();
        
            // Clearing first means a repeated load does not duplicate entries.
            this.Clear();
            for (int x = 1; x <= _iMaxIndex; x++)
            {
                item = new Favorite();
                item.load(x);
                // Blank or deleted slots load with project ID 0 and are left out, so a favorite's
                // list position can differ from its slot Index.
                if (item.Project.ID > 0)
                {
                    this.Add(item);
                }
            }
        }

        public void addFavorite(Favorite value)
        {
            int newIndex = 0;
            Favorite item  = new Favorite();

            // A favorite counts as a duplicate only when both its project ID and activity ID
            // match.
            foreach (Favorite favorite in this)
            {
                if (favorite.Project.ID == value.Project.ID && favorite.CommonActivity.ID == value.CommonActivity.ID)
                {
                    return;
                }
            }

            // Gaps are found by reading stored slots rather than the list, reusing the one item
            // each pass. For example, with MaxIndex 3 and slot 2 blanked, newIndex becomes 2.
            for (int x = 1; x <= _iMaxIndex; x++)
            {
                item.load(x);
                if (item.Project.ID == 0)
                {
                    newIndex = x;
                    break;
                }
            }

            if (newIndex > 0)
            {
                value.Index = newIndex;
            }
            else
            {
                // No gap was found: with MaxIndex 3, the new favorite takes slot 4 and MaxIndex
                // becomes 4.
                value.Index = ++_iMaxIndex;
                Program.writeIniValue("Favorites", "MaxIndex", _iMaxIndex.ToString());
            }

            value.save();
            this.Add(value);

        }

        public void deleteFavorite(Favorite value)
        {
            if (value.Index > 0)
            {
                // This must run before value.delete(), which resets Index to 0. Deleting slot 3 of
                // 3 lowers MaxIndex to 2, while deleting slot 2 leaves it at 3 with a gap that
                // addFavorite can reuse.
                if (value.Index == _iMaxIndex)
                {
                    _iMaxIndex -= 1;
                    Program.writeIniValue("Favorites", "MaxIndex", _iMaxIndex.ToString());
                }
                value.delete();
                this.Remove(value);
            }
        }

        public Int32 Add(Favorite value)
        {

            return List.Add(value);
        }

        public Int32 IndexOf(Favorite value)
        {

            return List.IndexOf(value);

        }

        public void Insert(Int32 index, Favorite value)
        {

            List.Insert(index, value);

        }

        public void Remove(Favorite value)
        {

            List.Remove(value);

        }

        public Boolean Contains(Favorite value)
        {

            return List.Contains(value);

        }

        #endregion // Public Methods

        #region Protected Methods (CollectionBase)
        protected override void OnInsert(Int32 index, Object value)
        {
        }

        protected override void OnRemove(Int32 index, Object value)
        {

        }

        protected override void OnSet(Int32 index, Object oldValue, Object newValue)
        {
        }

        protected override void OnValidate(Object value)
        {
            // The exact type comparison also rejects types derived from Favorite.
            if (value.GetType() != typeof(Favorite))
            {
                throw new ArgumentException("value must be of type Favorite.", "value");
            }
        }

        #endregion // Protected Methods
    }
}
