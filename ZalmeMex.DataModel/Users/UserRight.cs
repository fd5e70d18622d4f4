namespace ZalmeMex.DataModel.Users
{
    /// <summary>
    /// Zależność użytkownik-prawo.
    /// </summary>
    public class UserRight
    {
        /// <summary>
        /// Gets or sets the Id.Unikalny identyfikator zależności użytkownik-prawo
        /// </summary>
        public virtual long Id { get; set; }

        /// <summary>
        /// One user and one right per row; a user gets several rights through several rows.
        /// </summary>
        public virtual User User { get; set; }

        public virtual Right Right { get; set; }
    }
}
