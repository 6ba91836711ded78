/*
 * Saves settings objects to XML files and loads them back, showing any failure in a message box
 * instead of throwing. SaveSettings serializes whatever runtime type it is given. LoadSettings
 * reads only the Options type and hands the result back through the ref parameter. Both methods
 * close their stream in finally, whether or not the work succeeded.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Start_Shell_2011
{
	public class ConfigLoader
	{
		private ConfigLoader()
		{
		}

		public static void SaveSettings(object o, string filexml)
		{
			StreamWriter streamWriter = null;
			try
			{
				XmlSerializer xmlSerializer = new XmlSerializer(o.GetType());
				// StreamWriter creates the file or overwrites it. If Serialize throws, the file is
				// closed below, as far as it was written.
				streamWriter = new StreamWriter(filexml);
				xmlSerializer.Serialize(streamWriter, o);
				streamWriter.Close();
			}
			catch (Exception ex)
			{
				MessageBoxExt.Show(ex.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				if (streamWriter != null) streamWriter.Close();
			}
		}

		public static void LoadSettings(ref Options o, string filexml)
		{
			FileStream fileStream = null;
			try
			{
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(Options));
				// A missing file makes FileMode.Open throw, and that is reported below. Because
				// the assignment runs only after Deserialize returns, any failure leaves the
				// caller's Options reference unchanged.
				fileStream = new FileStream(filexml, FileMode.Open);
				o = (Options)xmlSerializer.Deserialize(fileStream);
				fileStream.Close();
			}
			catch (Exception ex)
			{
				MessageBoxExt.Show(ex.Message, "Ошибка !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				if (fileStream != null) fileStream.Close();
			}
		}
	}
}
