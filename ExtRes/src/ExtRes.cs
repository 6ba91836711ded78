/*
 * Serves icons and images from the assembly's embedded resources through static lookups. IconByExt
 * maps a file extension string to an Icon, grouping related extensions onto one shared icon and
 * falling back to a generic one. The other methods take no input and each returns one fixed
 * resource. Every call goes through the generated resource accessor, which loads the named object
 * on demand.
 */
namespace ExtRes
{
    public class ExtRes
    {
        /// <summary>
        /// Matching is exact and case-sensitive with no leading dot, so "JPG" and ".jpg" both reach
        /// default and get the generic icon; a null ext also reaches default.
        /// </summary>
        public static System.Drawing.Icon IconByExt(string ext) 
        {
            switch (ext) 
		    {
            case "jpg": case "jpeg":
                return Properties.Resource1.jpg;
            case "bmp":
                return Properties.Resource1.bmp;
			case "png":
				    return Properties.Resource1.png;
			case "gif":
				    return Properties.Resource1.gif;
			case "txt": 
				    return Properties.Resource1.txt;
            case "doc": case "docx":
				    return Properties.Resource1.doc;
			case "xls": case "xlsx":
				    return Properties.Resource1.xls;
            case "odt": case "rtf":
				    return Properties.Resource1.rtf;
			case "rar": case "zip": case "cab": case "7z":
				    return Properties.Resource1.rar;
			case "mp3": case "wav": case "wma": 
                    return Properties.Resource1.mp3;
            case "avi" : case "mkv" : case "mpg" :
				    return Properties.Resource1.avi;
			default:
                    return Properties.Resource1.all;
            }
        }
        /// <summary>
        /// Unlike the methods below, this returns an Icon rather than an Image.
        /// </summary>
        public static System.Drawing.Icon ErrIcon() 
        {
            return Properties.Resource1.noapp;
        }
        /// <summary>
        /// Each method from here on returns a Bitmap resource typed as Image.
        /// </summary>
        public static System.Drawing.Image StartShell() 
        {
            return Properties.Resource1.sts48;
        }
        public static System.Drawing.Image MultiSelect()
        {
            return Properties.Resource1.multiselect;
        }
        public static System.Drawing.Image StandartApp()
        {
            return Properties.Resource1.standart48;
        }
        public static System.Drawing.Image SystemApp()
        {
            return Properties.Resource1.system_apps;
        }
        public static System.Drawing.Image OfficeApp()
        {
            return Properties.Resource1.Office;
        }
        public static System.Drawing.Image MyApps()
        {
            return Properties.Resource1.my_applications48;
        }
        public static System.Drawing.Image MyGames()
        {
            return Properties.Resource1.my_games48;
        }
        public static System.Drawing.Image MyFolders()
        {
            return Properties.Resource1.my_folders48;
        }
        public static System.Drawing.Image MyFiles()
        {
            return Properties.Resource1.my_files48;
        }
    }
}
