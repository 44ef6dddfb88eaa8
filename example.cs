/*
 * Runs each argument after the first against the database that args[0] names, printing each
 * result.
 */
#:project src/ZKData.csproj
var data = new ZKData.SaveData();
data.Init(args[0]);
foreach (var sql in args[1..]) Console.WriteLine(data.SaveDate(sql));
data.Close();
