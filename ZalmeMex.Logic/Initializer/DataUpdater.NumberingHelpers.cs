/*
 * Helpers for updating stored document numbering settings: one rewrites placeholder tokens in a
 * numbering pattern, the other picks the number that numbering should continue from, given the
 * reset rules.
 */
using System;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using Serilog;
using ZalmeMex.Common;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Initializer
{
    public partial class DataUpdater
    {
		internal string UpdatePatterns(string pattern)
		{
			// Replacements are plain, case-sensitive substring swaps done in order, so "nazwa" in
			// lower case is left as it is; a null pattern throws here.
			pattern = pattern.Replace("Nazwa", "Name");
			pattern = pattern.Replace("Rok", "Year");
			pattern = pattern.Replace("Miesiac", "Month");
			pattern = pattern.Replace("Numer", "Number");

			return pattern;
		}

		internal int GetLastNumber(DocumentNumber setting)
		{
			// When ResetYearly is false the stored Number is always returned, and ResetMonthly is
			// only consulted inside this branch.
			if (setting.ResetYearly)
			{
				// The monthly case compares only the month component of LastNumberTime with the
				// current local month; returning 0 restarts numbering.
				if (setting.ResetMonthly && setting.LastNumberTime.Month != DateTime.Now.Month) return 0;
				else if (!setting.ResetMonthly && setting.LastNumberTime.Year != DateTime.Now.Year) return 0;
			}

			return (int)setting.Number;
		}
	}
}
