/*
 * Entity Framework context for the salary database, built database-first. The connection comes
 * from ClsConstants.Cn, each DbSet exposes one mapped table, and Proc_GetPayrolls calls a stored
 * procedure through the underlying ObjectContext. FrmBenefits creates one per handler in a using
 * block, so tracked entities last only for that handler's work.
 */
namespace IxviRa
{
    using IxviRa.cls;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;


    public partial class db_SalaryEntities : DbContext
    {
        /// <summary>
        /// The string is handed to DbContext, which accepts either a full connection string or the
        /// name of a configured connection.
        /// </summary>
        public db_SalaryEntities()
            : base(ClsConstants.Cn)
        {
        }

        /// <summary>
        /// Throwing UnintentionalCodeFirstException stops Entity Framework from building the model
        /// by Code First conventions, so the mapping has to come from the existing model metadata.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each property is the query and change-tracking entry point for one entity type; callers
        /// filter these sets with LINQ and persist through SaveChanges on the context.
        /// </summary>
        public virtual DbSet<tbl_Acc_Coding> tbl_Acc_Coding { get; set; }
        public virtual DbSet<tblClient> tblClients { get; set; }
        public virtual DbSet<tblConfig> tblConfigs { get; set; }
        public virtual DbSet<tblDictionary_2> tblDictionary_2 { get; set; }
        public virtual DbSet<tbSyConstant> tbSyConstants { get; set; }
        public virtual DbSet<tbl_Personels> tbl_Personels { get; set; }
        public virtual DbSet<tblBenefit> tblBenefits { get; set; }
        public virtual DbSet<tblBenefitValue> tblBenefitValues { get; set; }
        public virtual DbSet<tblDeduction> tblDeductions { get; set; }
        public virtual DbSet<tblEffective_Factors> tblEffective_Factors { get; set; }
        public virtual DbSet<tblFunction> tblFunctions { get; set; }
        public virtual DbSet<tblFunctionValue> tblFunctionValues { get; set; }
        public virtual DbSet<tblInstallmentDeduction> tblInstallmentDeductions { get; set; }
        public virtual DbSet<tblInsurance> tblInsurances { get; set; }
        public virtual DbSet<tblInsuranceList> tblInsuranceLists { get; set; }
        public virtual DbSet<tblPeriod> tblPeriods { get; set; }
        public virtual DbSet<tblRelation_EffectivFactor_Object> tblRelation_EffectivFactor_Object { get; set; }
        public virtual DbSet<tblRelation_Personel_List> tblRelation_Personel_List { get; set; }
        public virtual DbSet<tblRelation_Rule_Benefit> tblRelation_Rule_Benefit { get; set; }
        public virtual DbSet<tblRelation_Rule_Deducation> tblRelation_Rule_Deducation { get; set; }
        public virtual DbSet<tblRelation_Rule_Function> tblRelation_Rule_Function { get; set; }
        public virtual DbSet<tblRelation_Rule_Person> tblRelation_Rule_Person { get; set; }
        public virtual DbSet<tblReward> tblRewards { get; set; }
        public virtual DbSet<tblRule> tblRules { get; set; }
        public virtual DbSet<tblSalaryList> tblSalaryLists { get; set; }
        public virtual DbSet<tblTax> tblTaxes { get; set; }
        public virtual DbSet<tblTaxList> tblTaxLists { get; set; }
        public virtual DbSet<tblTemporaryBenAndDedValue> tblTemporaryBenAndDedValues { get; set; }

        public virtual int Proc_GetPayrolls(string vcIdList, Nullable<int> dcidPeriod, string vcIdPerson)
        {

            // A null argument becomes a parameter that has a type but no value, so the procedure
            // receives a database null for it; the other two parameters follow the same pattern.
            var vcIdListParameter = vcIdList != null ?

                new ObjectParameter("vcIdList", vcIdList) :

                new ObjectParameter("vcIdList", typeof(string));



            var dcidPeriodParameter = dcidPeriod.HasValue ?

                new ObjectParameter("dcidPeriod", dcidPeriod) :

                new ObjectParameter("dcidPeriod", typeof(int));



            var vcIdPersonParameter = vcIdPerson != null ?

                new ObjectParameter("vcIdPerson", vcIdPerson) :

                new ObjectParameter("vcIdPerson", typeof(string));


            // Runs the procedure under its model function name and returns the integer that
            // ExecuteFunction reports, not any result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Proc_GetPayrolls", vcIdListParameter, dcidPeriodParameter, vcIdPersonParameter);

        }
    }

}
