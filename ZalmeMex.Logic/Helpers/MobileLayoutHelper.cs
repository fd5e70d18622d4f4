/*
 * Produces the default mobile list layouts for shipping, movement and delivery documents and for
 * their positions, each returned as a JSON string. Every method builds one tree of
 * CustomLineFunctionDto nodes: a root carrying background and text colour rules, child rows
 * numbered by Order, and, in the shipping and delivery layouts, a first row split into column
 * nodes. Each node receives a fresh Guid, and every child names its container through ParentGuid
 * while also sitting in that container's FunctionLines. Cell values and styles are VariableDto
 * entries whose VariableType marks the text as a literal, a bracketed property path, or C# source.
 * The methods share no state, take no arguments and may be called in any order.
 */
using System;
using System.Collections.Generic;
using ZalmeMex.ServiceInterfaces.Common;
using Newtonsoft.Json;

namespace ZalmeMex.Logic.Helpers
{
    /// <summary>
    /// Nothing is cached: each call rebuilds its tree and draws new Guids, so a caller that needs
    /// the same layout text twice should keep the returned string rather than call again.
    /// </summary>
    public static class MobileLayoutHelper 
    {
        public static string CreateListLayoutShippingDocumentDefault()
        {
            // The root's Guid is held in a variable because all four top-level rows quote it as
            // their ParentGuid; the root itself is given no ParentGuid here.
            var rootGuid = Guid.NewGuid();
            var firstLineGuid = Guid.NewGuid();
            
            // The root colour script tests UsersFinish before Status. With at least one finishing
            // user it returns "#006400" when FinishedInUserWarehouse is true and "#8B0000"
            // otherwise, even for a document in progress. Only with no finishing users does
            // InProgress give "#00008B"; anything else falls through to "#000000". The text colour
            // is the fixed literal "#ffffff".
            var customFunctionLayout = new CustomLineFunctionDto
            {
                Name = "root",
                Guid = rootGuid,
                Order = 0,
                BackColorVariable = new VariableDto 
                {
                    VariableType = VariableType.Function,
                    Variable = "using ZalmeMex.Common.Enums.Document;\r\nif (UsersFinish != null && UsersFinish.Count>0)\r\n    {\r\n         if (FinishedInUserWarehouse)\r\n        {\r\n             return \"#006400\"; //DarkGreen\r\n         }\r\n          return \"#8B0000\"; //DarkRed\r\n    }\r\n     if (Status == DocumentStatus.InProgress)\r\n    {\r\n        return \"#00008B\"; //DarkBlue\r\n     }\r\n return \"#000000\";"
                },
                FrontColorVariable = new VariableDto
                {
                    VariableType = VariableType.Standard,
                    Variable = "#ffffff"
                },
                FunctionLines = new List<CustomLineFunctionDto>
                {
                    new CustomLineFunctionDto 
                    {
                        Name = "line 1",
                        Guid = firstLineGuid,
                        ParentGuid = rootGuid,
                        Order = 0,
                        FunctionLines = new List<CustomLineFunctionDto>()
                        {
                            new CustomLineFunctionDto 
                            {
                                // The recipient column takes a fixed width of 40 percent. The
                                // number column beside it sets no width, aligns right and uses
                                // font size 10, all given as Standard literals, while both column
                                // values are bracketed property paths of type Variable.
                                Name = "column 1 recipient",
                                Guid = Guid.NewGuid(),
                                ParentGuid = firstLineGuid,
                                Order = 0,
                                ValueVariable = new VariableDto
                                {
                                    VariableType = VariableType.Variable,
                                    Variable = "[Recipient.Reference]"
                                },
                                PercentWidthVariable = new VariableDto
                                {
                                    VariableType = VariableType.Standard,
                                    Variable = "40"
                                }
                            },
                            new CustomLineFunctionDto 
                            {
                                Name = "column 2 number",
                                Guid = Guid.NewGuid(),
                                ParentGuid = firstLineGuid,
                                Order = 1,
                                AlignText = GravityText.Right,
                                ValueVariable = new VariableDto
                                {
                                    VariableType = VariableType.Variable,
                                    Variable = "[Number]"
                                },
                                FontSizeVariable = new VariableDto
                                {
                                    VariableType = VariableType.Standard,
                                    Variable = "10"
                                }
                            }
                        }
                    },
                    new CustomLineFunctionDto
                    {
                        Name = "line 2",
                        Guid = Guid.NewGuid(),
                        ParentGuid = rootGuid,
                        Order = 2,
                        ValueVariable = new VariableDto
                        {
                            VariableType = VariableType.Function,
                            Variable = "using ZalmeMex.ServiceInterfaces.Common;\r\n\r\nif(ShippingAddress != null){\r\n    string result = IssueDate?.ToString(\"yyyy-MM-dd\") + \" \";\r\n    result +=ShippingAddress.Name +  \" \" + ShippingAddress.Reference + \" \";\r\n    result += ShippingAddress.Street + \" \";\r\n    result += ShippingAddress.PostalCode + \" \" + ShippingAddress.City + \" \";\r\n    result += ShippingAddress.ContactPerson + \" \" + ShippingAddress.PhoneNumber + \" \" +  ShippingAddress.Email;\r\n    return result;\r\n}else\r\n{\r\n    return IssueDate?.ToString(\"yyyy-MM-dd\");\r\n}\r\n"
                        }
                    },
                    new CustomLineFunctionDto
                    {
                        Name = "line 3",
                        Guid = Guid.NewGuid(),
                        ParentGuid = rootGuid,
                        Order = 3,
                        ValueVariable = new VariableDto
                        {
                            VariableType = VariableType.Function,
                            Variable = "using System.Linq;\r\nreturn Packages!= null ? string.Join(\" | \",Packages.Select(x=>x.Reference)) : null;"
                        }
                    },
                    new CustomLineFunctionDto
                    {
                        Name = "line 4",
                        Guid = Guid.NewGuid(),
                        ParentGuid = rootGuid,
                        Order = 4,
                        ValueVariable = new VariableDto
                        {
                            VariableType = VariableType.Function,
                            Variable = "using System.Collections.Generic;\r\nvar result = new List<string>();\r\nif(UsersFinish != null)\r\n{\r\n    foreach(var userFinish in UsersFinish)\r\n    {\r\n        result.Add(userFinish.UserItem.Login + (userFinish.Warehouse != null ? \" \" +     userFinish.Warehouse.Reference :string.Empty));\r\n    }\r\n}\r\nreturn result.Count>0 ? string.Join(\" | \",result) : null;"
                        }
                    }
                }
            };

            // Serializes the whole tree in one call, nested FunctionLines included; since every
            // Guid was drawn during this call, two results from this method differ even though the
            // layout is the same.
            return JsonConvert.SerializeObject(customFunctionLayout);
        }
        public static string CreateListLayoutShippingDocumentPositionDefault()
        {
            var rootGuid = Guid.NewGuid();
            var firstLineGuid = Guid.NewGuid();

            // Background follows Status first: a Confirmed position is "#006400" when Quantity
            // equals PlannedQuantity and "#8B0000" otherwise. For any other status, equal
            // quantities give "#00008B", unequal ones with Quantity above 0 give "#8B0000", and
            // the rest give "#000000". Example with PlannedQuantity 5 and a status other than
            // Confirmed: Quantity 5 gives "#00008B", 3 gives "#8B0000" and 0 gives "#000000". With
            // PlannedQuantity 0 and Quantity 0 the quantities are equal, so the result is
            // "#00008B".
            var customFunctionLayout = new CustomLineFunctionDto
            {
                Name = "root",
                Guid = rootGuid,
                Order = 0,
                BackColorVariable = new VariableDto 
                {
                    VariableType = VariableType.Function,
                    Variable = "using ZalmeMex.Common.Enums.Shipping;\r\nif (Status == ShippingDocumentPositionStatus.Confirmed)\r\n            {\r\n                if (Quantity == PlannedQuantity)\r\n                    return \"#006400\"; //DarkGreen\r\n                return \"#8B0000\"; //DarkRed\r\n            }\r\n\r\n            if (Quantity == PlannedQuantity)\r\n                return \"#00008B\"; //DarkBlue\r\n\r\n\r\n            if (Quantity != PlannedQuantity && Quantity > 0)\r\n                return \"#8B0000\"; //DarkRed\r\n\r\n            return \"#000000\";"
                },
                FrontColorVariable = new VariableDto
                {
                    VariableType = VariableType.Standard,
                    Variable = "#ffffff"
                },
                FunctionLines = new List<CustomLineFunctionDto>
                {
                    new CustomLineFunctionDto 
                    {
                        Name = "line 1",
                        Guid = firstLineGuid,
                        ParentGuid = rootGuid,
                        Order = 0,
                        FunctionLines = new List<CustomLineFunctionDto>()
                        {
                            new CustomLineFunctionDto 
                            {
                                // The material reference is a property path of type Variable; of
                                // the three columns, only the quantity column uses a Function
                                // script for its value.
                                Name = "column 1 Material reference",
                                Guid = Guid.NewGuid(),
                                ParentGuid = firstLineGuid,
                                Order = 0,
                                ValueVariable = new VariableDto
                                {
                                    VariableType = VariableType.Variable,
                                    Variable = "[Material.Reference]"
                                },
                                PercentWidthVariable = new VariableDto
                                {
                                    VariableType = VariableType.Standard,
                                    Variable = "40"
                                }
                            },
                            new CustomLineFunctionDto 
                            {
                                Name = "column 2 PlannedQuantity",
                                Guid = Guid.NewGuid(),
                                ParentGuid = firstLineGuid,
                                Order = 1,
                                ValueVariable = new VariableDto
                                {
                                    VariableType = VariableType.Variable,
                                    Variable = "[PlannedQuantity]"
                                },
                                PercentWidthVariable = new VariableDto
                                {
                                    VariableType = VariableType.Standard,
                                    Variable = "30"
                                }
                            },
                            new CustomLineFunctionDto 
                            {
                                Name = "column 2 Quantity",
                                Guid = Guid.NewGuid(),
                                ParentGuid = firstLineGuid,
                                Order = 2,
                                ValueVariable = new VariableDto
                                {
                                    VariableType = VariableType.Function,
                                    Variable = "return (Quantity ?? 0m).ToString(\"N4\");"
                                },
                                PercentWidthVariable = new VariableDto
                                {
                                    VariableType = VariableType.Standard,
                                    Variable = "30"
                                }
                            }
                        }
                    },
                    new CustomLineFunctionDto
                    {
                        Name = "line 2",
                        Guid = Guid.NewGuid(),
                        ParentGuid = rootGuid,
                        Order = 1,
                        ValueVariable = new VariableDto
                        {
                            VariableType = VariableType.Variable,
                            Variable = "[Material.Name]"
                        }
                    },
                    new CustomLineFunctionDto
                    {
                        Name = "line 3",
                        Guid = Guid.NewGuid(),
                        ParentGuid = rootGuid,
                        Order = 2,
                        ValueVariable = new VariableDto
                        {
                            VariableType = VariableType.Function,
                            Variable = "return SuggestedPlaces?.Reference;"
                        }
                    },
                }
            };

            // The same serialization step as the other layouts; the new Guids make each result
            // distinct.
            return JsonConvert.SerializeObject(customFunctionLayout);
        }

        public static string CreateListLayoutMovementDocumentDefault()
        {
            // Only the root's Guid is kept, because neither row has columns that would need to
            // point back to a row's Guid.
            var rootGuid = Guid.NewGuid();

            // Background is a switch on Status: InProgress gives "#00008B", Finished gives
            // "#006400", and every other value takes the "#000000" default arm. The text colour is
            // the literal "#ffffff".
            var customFunctionLayout = new CustomLineFunctionDto
            {
                Name = "root",
                Guid = rootGuid,
                Order = 0,
                BackColorVariable = new VariableDto
                {
                    VariableType = VariableType.Function,
                    Variable = "using ZalmeMex.Common.Enums.Movement;\r\nreturn Status switch\r\n            {\r\n                MovementDocumentStatus.InProgress => \"#00008B\",\r\n                MovementDocumentStatus.Finished => \"#006400\",\r\n                _ => \"#000000\"\r\n            };"
                },
                FrontColorVariable = new VariableDto
                {
                    VariableType = VariableType.Standard,
                    Variable = "#ffffff"
                },
                FunctionLines = new List<CustomLineFunctionDto>
                {
                    new CustomLineFunctionDto
                    {
                        Name = "line 1",
                        Guid = Guid.NewGuid(),
                        ParentGuid = rootGuid,
                        Order = 0,
                        ValueVariable = new VariableDto
                        {
                            VariableType = VariableType.Variable,
                            Variable = "[Number]"
                        },
                        FontSizeVariable = new VariableDto
                        {
                            VariableType = VariableType.Standard,
                            Variable = "10"
                        }
                    },
                    new CustomLineFunctionDto
                    {
                        Name = "line 2",
                        Guid = Guid.NewGuid(),
                        ParentGuid = rootGuid,
                        Order = 1,
                        ValueVariable = new VariableDto
                        {
                            VariableType = VariableType.Function,
                            Variable = "return (SourceWarehouse!=null && DestinationWarehouse!=null) ? SourceWarehouse.Reference + \" -> \" + DestinationWarehouse.Reference : \"\";"
                        }
                    }
                }
            };

            // Serializes the two-row tree; the output differs between calls only in its Guids.
            return JsonConvert.SerializeObject(customFunctionLayout);
        }

        public static string CreateListLayoutMovementDocumentPositionDefault()
        {
            // As in the movement document layout, the rows hang straight off the root, so no row
            // Guid is kept.
            var rootGuid = Guid.NewGuid();

            // The background checks run in order and the first match wins. A Base position whose
            // Quantity equals PlannedQuantity and is above 0 gets "#006400" whatever its Status,
            // so a Taken Base position with 4 of 4 gets "#006400", not the Taken colour "#00008b".
            // Derived positions get "#6f0000" when Canceled, "#005000" when Finished and "#00006f"
            // when Taken. A Finished Base position with unequal quantities gets "#8b0000", and
            // anything unmatched gets "#000000". The text colour is itself a script: "#ffffff" for
            // Base positions and "#ffff00" for any other type.
            var customFunctionLayout = new CustomLineFunctionDto
            {
                Name = "root",
                Guid = rootGuid,
                Order = 0,
                BackColorVariable = new VariableDto
                {
                    VariableType = VariableType.Function,
                    Variable = "using ZalmeMex.Common.Enums.Movement;\r\nif (PositionType == MovementDocumentPositionType.Base && Quantity == PlannedQuantity && Quantity > 0)\r\n            {\r\n                return \"#006400\";\r\n            }\r\n\r\n            if (Status == MovementDocumentPositionStatus.Canceled && PositionType == MovementDocumentPositionType.Derived)\r\n            {\r\n                return \"#6f0000\";\r\n            }\r\n\r\n            if (Status == MovementDocumentPositionStatus.Finished && PositionType == MovementDocumentPositionType.Base && Quantity != PlannedQuantity)\r\n            {\r\n                return \"#8b0000\";\r\n            }\r\n            if (Status == MovementDocumentPositionStatus.Finished && PositionType == MovementDocumentPositionType.Derived)\r\n            {\r\n                return \"#005000\";\r\n            }\r\n\r\n            if (Status == MovementDocumentPositionStatus.Taken && PositionType == MovementDocumentPositionType.Base)\r\n            {\r\n                return \"#00008b\";\r\n            }\r\n            if (Status == MovementDocumentPositionStatus.Taken && PositionType == MovementDocumentPositionType.Derived)\r\n            {\r\n                return \"#00006f\";\r\n            }\r\n\r\n            return \"#000000\";"
                },
                FrontColorVariable = new VariableDto
                {
                    VariableType = VariableType.Function,
                    Variable = "using ZalmeMex.Common.Enums.Movement;\r\n\r\nif(PositionType == MovementDocumentPositionType.Base)\r\n{\r\n    return \"#ffffff\";\r\n}\r\nreturn \"#ffff00\";"
                },
                FunctionLines = new List<CustomLineFunctionDto>
                {
                    new CustomLineFunctionDto
                    {
                        Name = "line 1",
                        Guid = Guid.NewGuid(),
                        ParentGuid = rootGuid,
                        Order = 0,
                        FontSizeVariable = new VariableDto
                        {
                            VariableType = VariableType.Standard,
                            Variable = "10"
                        },
                        ValueVariable = new VariableDto
                        {
                            VariableType = VariableType.Variable,
                            Variable = "[Material.Reference]"
                        }
                    },
                    new CustomLineFunctionDto
                    {
                        Name = "line 2",
                        Guid = Guid.NewGuid(),
                        ParentGuid = rootGuid,
                        Order = 1,
                        ValueVariable = new VariableDto
                        {
                            VariableType = VariableType.Variable,
                            Variable = "[Material.Name]"
                        }
                    },
                    new CustomLineFunctionDto
                    {
                        Name = "line 3",
                        Guid = Guid.NewGuid(),
                        ParentGuid = rootGuid,
                        Order = 2,
                        ValueVariable = new VariableDto
                        {
                            VariableType = VariableType.Function,
                            Variable = "return (!string.IsNullOrEmpty(LogisticUnitReference) && !string.IsNullOrEmpty(DestinationLogisticUnitReference)) ? LogisticUnitReference + \" -> \" + DestinationLogisticUnitReference : \"\";"
                        }
                    },
                    new CustomLineFunctionDto
                    {
                        Name = "line 4",
                        Guid = Guid.NewGuid(),
                        ParentGuid = rootGuid,
                        Order = 3,
                        ValueVariable = new VariableDto
                        {
                            VariableType = VariableType.Function,
                            Variable = "return  Quantity.ToString(\"N2\") + \" -> \" + PlannedQuantity.ToString(\"N2\");"
                        }
                    },
                    new CustomLineFunctionDto
                    {
                        Name = "line 5",
                        Guid = Guid.NewGuid(),
                        ParentGuid = rootGuid,
                        Order = 4,
                        ValueVariable = new VariableDto
                        {
                            VariableType = VariableType.Function,
                            Variable = "return (!string.IsNullOrEmpty(SourcePlace?.Reference) && !string.IsNullOrEmpty(DestinationPlace?.Reference)) ? SourcePlace?.Reference + \" -> \" + DestinationPlace?.Reference : \"\";"
                        }
                    },
                }
            };

            // Serializes the five-row tree with its script-based colours; the Guids again differ
            // on each call.
            return JsonConvert.SerializeObject(customFunctionLayout);
        }

        public static string CreateListLayoutDeliveryDocumentDefault()
        {
            var rootGuid = Guid.NewGuid();
            var firstLineGuid = Guid.NewGuid();

            // Background is "#00008B" when the script's InProgress test holds and "#000000"
            // otherwise; this layout has no separate finished or confirmed colour. The text colour
            // is the literal "#ffffff".
            var customFunctionLayout = new CustomLineFunctionDto
            {
                Name = "root",
                Guid = rootGuid,
                Order = 0,
                BackColorVariable = new VariableDto 
                {
                    VariableType = VariableType.Function,
                    Variable = "using ZalmeMex.Common.Enums.Document;\r\n     if (DocumentStatus == DocumentStatus.InProgress)\r\n    {\r\n        return \"#00008B\"; //DarkBlue\r\n     }\r\n return \"#000000\";"
                },
                FrontColorVariable = new VariableDto
                {
                    VariableType = VariableType.Standard,
                    Variable = "#ffffff"
                },
                FunctionLines = new List<CustomLineFunctionDto>
                {
                    new CustomLineFunctionDto 
                    {
                        Name = "line 1",
                        Guid = firstLineGuid,
                        ParentGuid = rootGuid,
                        Order = 0,
                        FontSizeVariable = new VariableDto 
                        {
                            VariableType = VariableType.Standard,
                            Variable = "10"
                        },
                        FunctionLines = new List<CustomLineFunctionDto>()
                        {
                            new CustomLineFunctionDto 
                            {
                                // This column reads the bracketed path [Supplier.Reference] and
                                // takes 40 percent width; the number column next to it sets only
                                // left alignment and no width.
                                Name = "column 1 recipient",
                                Guid = Guid.NewGuid(),
                                ParentGuid = firstLineGuid,
                                Order = 0,
                                ValueVariable = new VariableDto
                                {
                                    VariableType = VariableType.Variable,
                                    Variable = "[Supplier.Reference]"
                                },
                                PercentWidthVariable = new VariableDto
                                {
                                    VariableType = VariableType.Standard,
                                    Variable = "40"
                                }
                            },
                            new CustomLineFunctionDto 
                            {
                                Name = "column 2 number",
                                Guid = Guid.NewGuid(),
                                ParentGuid = firstLineGuid,
                                Order = 1,
                                AlignText = GravityText.Left,
                                ValueVariable = new VariableDto
                                {
                                    VariableType = VariableType.Variable,
                                    Variable = "[Number]"
                                }
                            }
                        }
                    },
                    new CustomLineFunctionDto
                    {
                        Name = "line 2",
                        Guid = Guid.NewGuid(),
                        ParentGuid = rootGuid,
                        Order = 2,
                        ValueVariable = new VariableDto
                        {
                            VariableType = VariableType.Function,
                            Variable = "using ZalmeMex.Common.Helpers;\r\n(Supplier.NameLine1 + \" \" + Supplier.NameLine2).Shorten(50)\r\n"
                        }
                    },
                    new CustomLineFunctionDto
                    {
                        Name = "line 3",
                        Guid = Guid.NewGuid(),
                        ParentGuid = rootGuid,
                        Order = 3,
                        ValueVariable = new VariableDto
                        {
                            VariableType = VariableType.Variable,
                            Variable = "[UserComment]"
                        }
                    }
                }
            };

            // Serializes the delivery document tree, with fresh Guids on each call.
            return JsonConvert.SerializeObject(customFunctionLayout);
        }
        public static string CreateListLayoutDeliveryDocumentPositionDefault()
        {
            // These take the same two Guid roles as in the other layouts with columns: the root
            // for the rows, and the first line for its three columns.
            var rootGuid = Guid.NewGuid();
            var firstLineGuid = Guid.NewGuid();

            // Background uses the same rule as the shipping position layout, but tests
            // DeliveryDocumentPositionStatus.Confirmed. Confirmed positions are "#006400" with
            // matching quantities and "#8B0000" otherwise. Unconfirmed ones are "#00008B" when the
            // quantities match, "#8B0000" when Quantity is above 0 but differs, and "#000000"
            // otherwise, for example Quantity 0 against a planned 6.
            var customFunctionLayout = new CustomLineFunctionDto
            {
                Name = "root",
                Guid = rootGuid,
                Order = 0,
                BackColorVariable = new VariableDto 
                {
                    VariableType = VariableType.Function,
                    Variable = "using ZalmeMex.Common.Enums.Delivery;\r\nif (Status == DeliveryDocumentPositionStatus.Confirmed)\r\n            {\r\n                if (Quantity == PlannedQuantity)\r\n                    return \"#006400\"; //DarkGreen\r\n                return \"#8B0000\"; //DarkRed\r\n            }\r\n\r\n            if (Quantity == PlannedQuantity)\r\n                return \"#00008B\"; //DarkBlue\r\n\r\n\r\n            if (Quantity != PlannedQuantity && Quantity > 0)\r\n                return \"#8B0000\"; //DarkRed\r\n\r\n            return \"#000000\";"
                },
                FrontColorVariable = new VariableDto
                {
                    VariableType = VariableType.Standard,
                    Variable = "#ffffff"
                },
                FunctionLines = new List<CustomLineFunctionDto>
                {
                    new CustomLineFunctionDto 
                    {
                        Name = "line 1",
                        Guid = firstLineGuid,
                        ParentGuid = rootGuid,
                        Order = 0,
                        FontSizeVariable = new VariableDto 
                        {
                            VariableType = VariableType.Standard,
                            Variable = "10"
                        },
                        FunctionLines = new List<CustomLineFunctionDto>()
                        {
                            new CustomLineFunctionDto 
                            {
                                // Unlike the shipping position layout, the planned quantity column
                                // here is a Function script with the same null-to-zero N4
                                // formatting as the quantity column.
                                Name = "column 1 Material reference",
                                Guid = Guid.NewGuid(),
                                ParentGuid = firstLineGuid,
                                Order = 0,
                                ValueVariable = new VariableDto
                                {
                                    VariableType = VariableType.Variable,
                                    Variable = "[Material.Reference]"
                                },
                                PercentWidthVariable = new VariableDto
                                {
                                    VariableType = VariableType.Standard,
                                    Variable = "40"
                                }
                            },
                            new CustomLineFunctionDto 
                            {
                                Name = "column 2 PlannedQuantity",
                                Guid = Guid.NewGuid(),
                                ParentGuid = firstLineGuid,
                                Order = 1,
                                ValueVariable = new VariableDto
                                {
                                    VariableType = VariableType.Function,
                                    Variable = "return (PlannedQuantity ?? 0m).ToString(\"N4\");"
                                },
                                PercentWidthVariable = new VariableDto
                                {
                                    VariableType = VariableType.Standard,
                                    Variable = "30"
                                }
                            },
                            new CustomLineFunctionDto 
                            {
                                Name = "column 2 Quantity",
                                Guid = Guid.NewGuid(),
                                ParentGuid = firstLineGuid,
                                Order = 2,
                                ValueVariable = new VariableDto
                                {
                                    VariableType = VariableType.Function,
                                    Variable = "return (Quantity ?? 0m).ToString(\"N4\");"
                                },
                                PercentWidthVariable = new VariableDto
                                {
                                    VariableType = VariableType.Standard,
                                    Variable = "30"
                                }
                            }
                        }
                    },
                    new CustomLineFunctionDto
                    {
                        Name = "line 2",
                        Guid = Guid.NewGuid(),
                        ParentGuid = rootGuid,
                        Order = 1,
                        ValueVariable = new VariableDto
                        {
                            VariableType = VariableType.Variable,
                            Variable = "[Material.Name]"
                        }
                    },
                    new CustomLineFunctionDto
                    {
                        Name = "line 3",
                        Guid = Guid.NewGuid(),
                        ParentGuid = rootGuid,
                        Order = 2,
                        ValueVariable = new VariableDto
                        {
                            VariableType = VariableType.Function,
                            Variable = "return Lot?.Number;"
                        }
                    },
                }
            };

            // Returns the delivery position tree as JSON; as with every method here, the Guids are
            // new on each call.
            return JsonConvert.SerializeObject(customFunctionLayout);
        }
    }
}
