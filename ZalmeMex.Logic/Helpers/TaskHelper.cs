/*
 * Checks that a Task is complete and returns the first error message, or null when the task
 * passes. Each message is a localized caption, then " - ", then the empty-value text. Validate
 * checks Owner and Worker first, then hands off on task.Type to a checker for that type. Each
 * checker tests its required parameters in a fixed order, so only the first one that fails is
 * reported.
 */
using System.Linq;
using ZalmeMex.Common.Enums.Tasks;
using ZalmeMex.DataModel.Tasks;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Helpers
{
    public class TaskHelper
    {
        public static string Validate(Task task)
        {
            if (task.Owner == null) return Captions.Owner + " - " + ErrorMessages.Value_is_empty;
            // This message has no caption, so it begins with " - ".
            if (task.Worker == null) return " - " + ErrorMessages.Value_is_empty;

            switch (task.Type)
            {
                case TaskType.Purge:
                    return Purge(task);
                case TaskType.Movement:
                    return Movement(task);
                case TaskType.Split:
                    return Split(task);
                case TaskType.Merge:
                    return Merge(task);
                case TaskType.MaterialMovement:
                    return MaterialMovement(task);
                case TaskType.Other:
                    return Other(task);
            }

            // Null means the task is valid, and that includes any type not listed in the switch.
            return null;
        }

        static string Purge(Task t)
        {
            // FirstOrDefault with ?. makes a missing parameter count the same as an empty one.
            // Only the first parameter of each type is checked.
            if (string.IsNullOrEmpty(t.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.Ean)?.Value))
                return Captions.LogisticUnit + " - " + ErrorMessages.Value_is_empty;
            if (string.IsNullOrEmpty(t.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.Place)
                    ?.Value)) return Captions.Place + " - " + ErrorMessages.Value_is_empty;

            return null;
        }

        static string Other(Task t)
        {
            // An Other task needs only a description, and its message carries no caption.
            if (string.IsNullOrEmpty(t.Description)) return " - " + ErrorMessages.Value_is_empty;

            return null;
        }

        /// <summary>
        /// A Movement task needs an Ean, a Place and a PlaceDestination, checked in that order.
        /// </summary>
        static string Movement(Task t)
        {
            if (string.IsNullOrEmpty(t.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.Ean)?.Value))
                return Captions.LogisticUnit + " - " + ErrorMessages.Value_is_empty;
            if (string.IsNullOrEmpty(t.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.Place)
                    ?.Value)) return Captions.Place + " - " + ErrorMessages.Value_is_empty;
            if (string.IsNullOrEmpty(t.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.PlaceDestination)
                    ?.Value))
                return Captions.Destination_place + " - " + ErrorMessages.Value_is_empty;
            return null;
        }

        /// <summary>
        /// A Merge task needs a Group and a PlaceDestination. A missing destination is reported
        /// under the Place caption.
        /// </summary>
        static string Merge(Task t)
        {
            if (string.IsNullOrEmpty(t.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.Group)?.Value))
                return Captions.Group + "/" + Captions.LogisticUnit + " - " + ErrorMessages.Value_is_empty;
            if (string.IsNullOrEmpty(t.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.PlaceDestination)
                ?.Value)) return Captions.Place + " - " + ErrorMessages.Value_is_empty;
            return null;
        }


        /// <summary>
        /// A Split task has the same checks as Movement, plus a Number.
        /// </summary>
        static string Split(Task t)
        {
            if (string.IsNullOrEmpty(t.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.Ean)?.Value))
                return Captions.LogisticUnit + " - " + ErrorMessages.Value_is_empty;
            if (string.IsNullOrEmpty(t.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.Place)
                ?.Value)) return Captions.Place + " - " + ErrorMessages.Value_is_empty;
            if (string.IsNullOrEmpty(t.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.PlaceDestination)
                    ?.Value))
                return Captions.Destination_place + " - " + ErrorMessages.Value_is_empty;
            // Number is tested through ValueDecimal, so a Number parameter whose ValueDecimal is
            // null fails even when its Value is filled.
            if (t.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.Number)?.ValueDecimal == null)
                return Captions.Number + " - " + ErrorMessages.Value_is_empty;
            return null;
        }

        /// <summary>
        /// A MaterialMovement task needs a Material, a Place, a PlaceDestination and a Number.
        /// </summary>
        static string MaterialMovement(Task t)
        {
            if (string.IsNullOrEmpty(t.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.Material)?.Value))
                return Captions.Material + " - " + ErrorMessages.Value_is_empty;
            if (string.IsNullOrEmpty(t.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.Place)
                ?.Value)) return Captions.Place + " - " + ErrorMessages.Value_is_empty;
            if (string.IsNullOrEmpty(t.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.PlaceDestination)
                    ?.Value))
                return Captions.Destination_place + " - " + ErrorMessages.Value_is_empty;
            if (t.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.PlaceDestination)?.Value == null)
                return Captions.Destination_place + "/" + Captions.Number + " - " + ErrorMessages.Value_is_empty;
            if (t.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.Number)?.ValueDecimal == null)
                return Captions.Number + " - " + ErrorMessages.Value_is_empty;
            return null;
        }
    }
}
