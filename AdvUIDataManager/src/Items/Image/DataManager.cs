/*
 * Supplies image file names from one folder as pages of Image items through the IDataManager and
 * IDataLoader contracts, with no database behind it. The constructor builds the file list once
 * from the custom image folder. Count and Select page through that list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DBLib;
using DBLib.DataManager;
using System.Drawing;
using System.IO;

namespace AdvUIDataManager.Items.Image
{
    partial class DataManager : IDataManager<Image>, IDataLoader
    {
        private List<string> pImageNameList;

        public DataManager()
        {
            // Passing null makes LoadImage use the custom image folder, which Select also assumes
            // when it trims paths.
            pImageNameList = LoadImage(null);
        }

        public List<string> LoadImage( string folder  )
        {
            List<string> imageList = new List<string>();
            if ( string.IsNullOrEmpty(folder) ) folder = Path.EnvironmentInfo.Instance.CustomImageFolder;
            // Compares in lower case, so "a.PNG" matches. The test is on the last three letters
            // only, not on a dotted extension.
            var files = from file in Directory.GetFiles(folder)
                        where file.ToLower().EndsWith("png") 
                              || file.ToLower().EndsWith("bmp")
                              || file.ToLower().EndsWith("jpg")
                              || file.ToLower().EndsWith("gif")
                        select file;

            FileInfo fInfo;
            foreach ( string file in files )
            {
                fInfo = new FileInfo( file );

                // Only files of 100000 bytes or less are listed; a 100001-byte file is skipped.
                if ( fInfo.Length <= 100000)
                imageList.Add( file );
            }

            return imageList;
        }

        #region IDataManager<Image> Members

        public Image Create()
        {
            return new Image(null);
        }

        public ConnectionManger ConnectionManager
        {
            get 
            {
                return null;
            } // not need for image
        }

        public string Filter
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }

        #endregion

        #region IDataLoader Members
        public event DataLoadingHandler DataLoading;

        public event EndDataLodingHandler EndDataLoding;

        public Image Current{get; set;}

        /// <summary>
        /// The where filter and the command are ignored; the count is always the whole preloaded
        /// list.
        /// </summary>
        public int Count(string where, IDbCommand command)
        {
            if ( pImageNameList == null )
				return 0;

			return pImageNameList.Count();
        }

        public System.Collections.Generic.List<Image> Select( long startIndex, int itemNumber, string sortBy, bool ascending, string where, IDbCommand command)  
        {
			if ( pImageNameList == null )
				return null;
			
			// For a list of 7 names, startIndex 4 and itemNumber 6 yield the last 3; a start
			// beyond the end yields an empty list.
			string[] imageNameArray = pImageNameList.Skip((int)startIndex).Take(itemNumber).ToArray();

			if ( imageNameArray == null )
				return null;

			List<Image> imageList = new List<Image>(imageNameArray.Length);

			foreach (string image in imageNameArray)
			{				
				// Strips the folder path and one separator. For folder "\img", "\img\a.png"
				// becomes "a.png".
				imageList.Add(new Image(image.Remove(0, Path.EnvironmentInfo.Instance.CustomImageFolder.Length + 1)));
			}

			return imageList;
        }

        public IDbConnection CreateConnection()
        {
            return null;
        }
        #endregion

        /// <summary>
        /// Same count as Count; the filter does not narrow it.
        /// </summary>
        public int ItemToProcess(string filter, System.Data.IDbCommand command)
        {
            return Count(filter,command);
        }
    }
}
