using System;
using ZalmeMex.Views.Helpers.Gus;

namespace ZalmeMex.Views.Shared
{
    /// <summary>
    /// Registry data downloaded by <see cref="CompanyDetailEditView"/>; GusDataDto is null when no
    /// company was found for the tax number.
    /// </summary>
    public class GusDataEventArgs : EventArgs
    {
        public GusDataEventArgs(GusDataDto gusDataDto)
        {
            GusDataDto = gusDataDto;
        }

        public GusDataDto GusDataDto { get; }
    }
}
