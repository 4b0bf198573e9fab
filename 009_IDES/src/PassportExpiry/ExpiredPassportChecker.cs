/*
 * Loads a comma-separated file of expired passports into a map from series to a set of numbers,
 * skipping the reread while the file's UTC write time is unchanged. A registered
 * "CheckPolicysForExpiredPassports" command first makes sure that map is loaded or synchronized.
 * It then queries current, not-yet-flagged policies with document type 21 and a non-blank series
 * and number. Every policy whose parsed series and number appear in the map is loaded, flagged as
 * PassportExpired and saved. Reload clears the remembered write time, so the next load reads the
 * file again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ServiceLocator;
using VCLib.Common;
using VCLib.Common.Logging;
using VCLib.Expressions;

namespace PassportExpiry
{
    using Criteria = __nb75dea943e97984e81c281da.Criteria;
public partial class ExpiredPassportChecker : Runtime2.RecordMap<int, HashSet<int>>
{
public ExpiredPassportChecker()
{
FileLastChange = DateTime.MinValue;
this.Description = string.Empty;
_ProcessRegistry.Register(ProcessTypes.Command, "CheckPolicysForExpiredPassports", null, this);
Instance = this;
}

protected override void LoadItems(Dictionary<string, object> _context)
{
// Both early returns come before BeginUpdate, so the previously loaded map and FileLastChange stay
// as they were.
if (string.IsNullOrWhiteSpace(_ConfigParameters.PassportExpiredPath))
{
Logger.Write(@"В конфигурационном файле не указан путь до файла с просроченными паспортами", (this as IComponent).Info.Caption, LogLevel.Error);
return;
}

if (!File.Exists(_ConfigParameters.PassportExpiredPath))
{
Logger.Write(@"Не найден файл """ + _ConfigParameters.PassportExpiredPath + @""" для загрузки просроченных паспортов", (this as IComponent).Info.Caption, LogLevel.Error);
return;
}

DateTime dtFileVer = File.GetLastWriteTimeUtc(_ConfigParameters.PassportExpiredPath);

// An equal write time means this file version was already read, so the load is skipped.
if (dtFileVer == FileLastChange)
return;

_Configuration.BeginUpdate(this, _context);
IDictionary<int, HashSet<int>> idc = _OpenDictionary(_context, true);
var pes = new StreamReader(_ConfigParameters.PassportExpiredPath);
try
{
while (!pes.EndOfStream)
{
var line = pes.ReadLine().Split(new char[] { ',' });
// Only lines of exactly four and six characters that both parse as integers are kept.
// "4509,123456" adds 123456 under series 4509, while "4509 ,123456" or a line with a third field
// is skipped silently. Parsing drops leading zeros, so "0012" is stored as 12.
if (line.Length == 2 &&
 line[0].Length == 4 && line[1].Length == 6 &&
 int.TryParse(line[0], out int serie) && int.TryParse(line[1], out int number))
			{
var inner = (HashSet<int>)null;
if (!idc.TryGetValue(serie, out inner))
				{
    inner = new HashSet<int>();
    idc.Add(serie, inner);
   }
   inner.Add(number);
			}
}
}
finally
{
if (pes != null)
pes.Dispose();
}

// The time is recorded only after the whole file is read, so if reading throws, the old time stays
// and the next load retries.
FileLastChange = dtFileVer;
}

public override void Reload()
{
base.Reload();
FileLastChange = DateTime.MinValue;
}

public override void Execute(VCLib.Common.Process process, VCLib.Common.ProcessOutput output)
{
if (ProcessHelper.GetProcessType(process) == "CheckPolicysForExpiredPassports")
{
// The check refuses to run while the component is in an error or rollback state. Otherwise the
// expired list is loaded the first time, or synchronized on later runs.
if (State == ProcessState.ProcessError || State == ProcessState.ProcessRollBack || State == ProcessState.ProcessOnRollBack)
throw ErrorFactory.Create((this as IComponent).Info.Caption + " находится в промежуточном состоянии.");
if (State == ProcessState.NotLoaded)
_Configuration.Load(this, this as IComponent);
else
this.Synchronize();

Criteria filter = new Criteria();
filter.Add(Condition.Equal(PassportModel.Policy2.ACTIVE, new VCLib.Expressions.ConstantExpression(true)));
filter.Add(Condition.Equal(PassportModel.Policy2.DOC_TYPE, new VCLib.Expressions.ConstantExpression(21)));
// Null and all-space series or numbers are excluded in the query, because the reader below casts
// these columns straight to string.
filter.Add(Condition.NotEqual(PassportModel.Policy2.DOC_SERIE, Constant.Null(null), true));
filter.Add(Condition.NotEqual(PassportModel.Policy2.DOC_NUMBER, Constant.Null(null), true));
filter.Add(Condition.NotEqual(Function.Replace(PassportModel.Policy2.DOC_SERIE, new VCLib.Expressions.ConstantExpression(" "), new VCLib.Expressions.ConstantExpression("")), new VCLib.Expressions.ConstantExpression(string.Empty), true));
filter.Add(Condition.NotEqual(Function.Replace(PassportModel.Policy2.DOC_NUMBER, new VCLib.Expressions.ConstantExpression(" "), new VCLib.Expressions.ConstantExpression("")), new VCLib.Expressions.ConstantExpression(string.Empty), true));
filter.Add(Condition.Equal(PassportModel.Policy2.PASSPORT_EXPIRED, new VCLib.Expressions.ConstantExpression(false)));
Criteria dateFilter = new Criteria(ProcessScope.Or);
dateFilter.Add(Condition.Equal(PassportModel.Policy2.DATE_END, Constant.Null(null)));
// A policy with no end date, or one ending after midnight today, counts as current. One ending
// exactly at today's midnight is left out.
dateFilter.Add(Condition.Compare(PassportModel.Policy2.DATE_END, new VCLib.Expressions.ConstantExpression(DateTime.Now.Date), CompareKind.Greater));
filter.Add(dateFilter);

StoredProcedureCommand commandEntities = CommandFactory.Create("IDES.POLICY", filter);
commandEntities.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
// The field order fixes the positions read below: 0 is the ID, 1 the series and 2 the number.
commandEntities.Fields = FieldList.Create(new AttributeKey[] { PassportModel.Policy2.ID, PassportModel.Policy2.DOC_SERIE, PassportModel.Policy2.DOC_NUMBER });
DatabaseConnection connection = ConnectionFactory.Open(commandEntities);
try
{
    IDataReader r = connection.ExecuteReader(null);
    try
    {
	while (r.Read())
	{
    		object[] values = new object[r.FieldCount];
    		r.GetValues(values);
    		var id = (Guid)values[0];
    		string sSerie = (string)values[1];
    		string sNumber = (string)values[2];
    		int serie, number;
    		HashSet<int> numbers;
    		// The database values are parsed the same way as the file, so "0012" and "000345"
    		// match the file entry 12 and 345. A series with an inner space fails to parse and is
    		// skipped.
    		if (int.TryParse(sSerie, out serie) && int.TryParse(sNumber, out number) && innerHashtable.TryGetValue(serie, out numbers) && numbers.Contains(number))
    		{
    			    PassportModel.Policy2 entity = (PassportModel.Policy2)EntityLoader.Load("IDES.POLICY", id);
    			    EntityStateSetter.SetValue(entity.PassportExpired, true);
    			    EntityConverter.ToRecord(entity).Save();
		}
	}
    }
    finally
    {
        if (r != null)
            r.Dispose();
    }
}
finally
{
    if (connection != null)
        connection.Dispose();
}
}
}
}
}
