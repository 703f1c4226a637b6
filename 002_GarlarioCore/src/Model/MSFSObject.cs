/*
 * Reads every row of the msfsobject table into a list, taking each row's name and integer type
 * code by column position; the constants 1 to 5 label type categories.
 */
using Garlario.Core.Data;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;

namespace Garlario.Core.Model
{
    public class MSFSObject
    {

        public const int PLANE = 1;
        public const int VEHICULE = 2;
        public const int PEOPLE = 3;
        public const int BOAT = 4;
        public const int ANIMALS = 5;

        public string Name
        {
            get;
            set;
        }

        public int Type
        {
            get;
            set;
        }

        /// <summary>
        /// Expects the reader already on a row, with the name in column 0 and the type in column 1.
        /// </summary>
        public MSFSObject(SQLiteDataReader reader)
        {
            Name = Database.SafeGetString(reader, 0);
            Type = Database.SafeGetInt32(reader, 1);
        }
        
        public static List<MSFSObject> Load3DObjects()
        {
            List<MSFSObject> objects = new List<MSFSObject>();
            // An empty table yields an empty list.
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM msfsobject"))
            {
                while (reader.Read())
                {
                    objects.Add(new MSFSObject(reader));

                }
            }


            return objects;
        }


    }
}
