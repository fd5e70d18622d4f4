/*
 * Records a single moment in DateTime, with an Id and nothing else.
 */
using System;
namespace ZalmeMex.DataModel.Settings
{
    public class Launch
    {
        public virtual long Id { get; set; }

        public virtual DateTime DateTime { get; set; }
    }
}
