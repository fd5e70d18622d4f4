/*
 * Converts Supplier entities to SupplierDto and back. MapToDto copies the plain fields and adds
 * the address and company details only when the filter asks for them. MapToDomain writes the
 * fields back and updates the entity's existing address and company-detail objects in place
 * instead of replacing them.
 */
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Correction;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.DtoMappings.Deliveries
{
	public static class SupplierMapper
	{
		public static SupplierDto MapToDto(this Supplier supplier, SupplierFilterDto filter)
		{
			var dto = new SupplierDto
			          {
						  Id = supplier.Id,
				          NameLine1 = supplier.NameLine1,
				          NameLine2 = supplier.NameLine2,
				          Reference = supplier.Reference,
						  ExternalReference = supplier.ExternalReference,
				          Removed = supplier.Removed,
				          PersonOnDocuments = supplier.PersonOnDocuments,
						  IsOwner = supplier.IsOwner,
						  Mail = supplier.Mail,
						  GlnIln = supplier.GlnIln,
						  UserComment = supplier.UserComment,
						  Login = supplier.Login,
						  PurchaseTaxProcedures = supplier.PurchaseTaxProcedures
			          };

			// Address is read without a null check, so FetchAddress expects it to be loaded. The
			// same holds for CompanyDetail with FetchDetails.
			if (filter.FetchAddress)
			{
				dto.Address = supplier.Address.MapToDto();
			}

			if(filter.FetchDetails)
			{
				dto.CompanyDetail = supplier.CompanyDetail.MapToDto();
			}

			return dto;
		}

		/// <summary>
		/// Id is not copied. A null Address or CompanyDetail on the DTO leaves the entity's object
		/// untouched, so leaving them out of a DTO does not clear them.
		/// </summary>
		public static void MapToDomain(this SupplierDto dto, Supplier supplier)
		{
			supplier.Reference = dto.Reference;
			supplier.ExternalReference = dto.ExternalReference;
			supplier.NameLine1 = dto.NameLine1;
			supplier.NameLine2 = dto.NameLine2;
			supplier.Removed = dto.Removed;
			supplier.PersonOnDocuments = dto.PersonOnDocuments;
			supplier.IsOwner = dto.IsOwner;
			supplier.Mail = dto.Mail;
			supplier.GlnIln = dto.GlnIln;
			supplier.UserComment = dto.UserComment;
			supplier.Login = dto.Login;
			supplier.PurchaseTaxProcedures = dto.PurchaseTaxProcedures;

			if (dto.Address != null)
			{
				dto.Address.MapToDomain(supplier.Address);
			}

			if (dto.CompanyDetail != null)
			{
				dto.CompanyDetail.MapToDomain(supplier.CompanyDetail);
			}
		}
	}
}
