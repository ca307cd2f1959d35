/*
 * Fills a string-to-string dictionary from a UTF-8 text file holding one key;value pair per line.
 */
using BudgetAtHomeDesktop.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BudgetAtHome
{
    public class StringsDictionary : Dictionary<String, String>
    {        
        public void FillStringsFromText(string filename)
        {
            Clear();
            // The dictionary is cleared even when the file is missing, which leaves it empty.
            if (!(File.Exists(filename)))
            {
                return;
            }

            try
            {
                using (StreamReader sr = new StreamReader(filename, Encoding.UTF8))
                {
                    String line = sr.ReadLine();
                    while (line != null)
                    {
                        // Only the first two fields are used; a line without ';' or with a
                        // repeated key throws, and the empty catch then stops reading while
                        // keeping the earlier entries.
                        String[] temp = line.Split(';');
                        this.Add(temp[0], temp[1]);
                        line = sr.ReadLine();
                    }
                    sr.Close();
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
