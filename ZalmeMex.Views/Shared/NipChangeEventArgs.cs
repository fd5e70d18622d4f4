using System;

namespace ZalmeMex.Views.Shared
{
    /// <summary>
    /// The tax number typed into <see cref="CompanyDetailEditView"/>.
    /// </summary>
    public class NipChangeEventArgs : EventArgs
    {
        public NipChangeEventArgs(string nip)
        {
            Nip = nip;
        }

        public string Nip { get; }
    }
}
