/*
 * Reads each SMO property of the first database on the default local server by name; for lookups
 * that throw, prints the error, then the Expensive flag, name and reflected value.
 */
using System;
using Microsoft.SqlServer.Management.Smo;

namespace MissingDatabaseProps {
	class Program {
		static void Main(string[] args) {
			Server svr = new Server();
			Database db = svr.Databases[0];
			Type t = typeof(Database);

			foreach(Property defProperty in db.Properties) {
				try {
					Property prop = db.Properties[defProperty.Name];
				} catch(Exception ex) {
					Console.WriteLine(ex.Message);
					// Only names that are also public properties of Database get a value printed;
					// other failing names show just the error.
					System.Reflection.PropertyInfo realProperty = t.GetProperty(defProperty.Name);
					if(realProperty != null) {
						Console.Write(defProperty.Expensive + " ");
						object val = realProperty.GetValue(db, new object[] { });
						Console.WriteLine(defProperty.Name + " " + val);
					}
				}
			}
		}
	}
}
