/*
 * Holds a settable file path and derives its name from the path's last segment.
 */
using System.IO;

namespace Models
{
	public class Model
	{
		public string ModelName
		{
			// Recomputed on each read, so "dir/net.bin" gives "net.bin".
			get { return Path.GetFileName(ModelPath); }
		}

		public string ModelPath { get; set; }

		public Model(string modelPath)
		{
			ModelPath = modelPath;
		}
	}
}
