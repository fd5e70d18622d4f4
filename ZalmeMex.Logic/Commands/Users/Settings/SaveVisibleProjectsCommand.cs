/*
 * Defines the command that carries a user id, the ids of the projects that user can see, and the
 * AllProjectsVisible and InheritVisibleProjectsFromRole flags, shaped like
 * SaveVisibleMachinesCommand.
 */
using System.Collections.Generic;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Users;

namespace ZalmeMex.Logic.Commands.Users.Settings {
    public class SaveVisibleProjectsCommand : UserRequest<Unit> {
        public long Id { get; set; }
        /// <summary>
        /// Projects holds project ids, not entities.
        /// </summary>
        public ICollection<long> Projects { get; set; }
        public bool AllProjectsVisible { get; set; }
        public bool InheritVisibleProjectsFromRole { get; set; }

        public SaveVisibleProjectsCommand(long id, ICollection<long> projects, bool allProjectsVisible, bool inheritVisibleProjectsFromRole) {
            Id = id;
            Projects = projects;
            AllProjectsVisible = allProjectsVisible;
            InheritVisibleProjectsFromRole = inheritVisibleProjectsFromRole;
        }
    }
}
