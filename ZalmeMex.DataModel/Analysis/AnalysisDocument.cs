/*
 * Holds one analysis record as plain settable properties: an Id, the creation time, a Number and
 * FriendlyName, its AnalysisDocumentTypeEnum Type, and Parameters and Report, both kept as
 * strings.
 */
using System;
using ZalmeMex.Common.Enums;

namespace ZalmeMex.DataModel.Analysis
{
    public class AnalysisDocument
    {
        public virtual long Id
        {
            get;
            set;
        }

        public virtual DateTime CreateDate
        {
            get;
            set;
        }

        public virtual string Number
        {
            get;
            set;
        }

        public virtual string FriendlyName
        {
            get;
            set;
        }

        public virtual AnalysisDocumentTypeEnum Type
        {
            get;
            set;
        }

        public virtual string Parameters
        {
            get;
            set;
        }

        /// <summary>
        /// Report is free text, like Parameters, and no member checks its form against Type.
        /// </summary>
        public virtual string Report
        {
            get;
            set;
        }
    }
}
