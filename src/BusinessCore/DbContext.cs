/*
 * Wraps a SqlSugar client for SQL Server as a generic repository for one entity type T, plus
 * ready-made clients for many other entity tables. The constructor builds a single client from
 * configuration and hooks console logging of every SQL statement. The CurrentDb property and each
 * typed property then wrap that same client in a fresh SimpleClient on every access, so all reads
 * and writes from one DbContext instance go through the same connection settings and log hook. The
 * virtual methods at the end forward to CurrentDb and can be overridden by derived repositories.
 * No call order is required beyond construction.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;

namespace BusinessCore
{
    /// <summary>
    /// 实现泛型事务
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class DbContext<T> where T : class, new()
    {
        /// <summary>
        /// Public and mutable: every SimpleClient built by the properties below wraps whatever this
        /// field holds at the moment of access, so reassigning it redirects all later queries from
        /// this instance. Operations through any property run on this one client, so a transaction
        /// begun on it covers calls made through different properties.
        /// </summary>
        public SqlSugarClient Db;

        /// <summary>
        /// Each DbContext instance creates its own SqlSugarClient and reads the connection string
        /// again. Two repositories therefore do not share a client unless one exposes its Db to the
        /// other.
        /// </summary>
        public DbContext()
        {
            // The colon in the key walks the configuration hierarchy: the ConnectionString entry
            // inside the AppSettings section. The indexer returns null when the key is absent, and
            // the value is handed to SqlSugar as is.
            var dbString = AppSettingsHelper.Configuration["AppSettings:ConnectionString"];
            // With IsAutoCloseConnection set, SqlSugar opens the connection for each command and
            // closes it afterwards, outside a transaction. Callers therefore never open or dispose
            // the connection themselves.
            Db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = dbString,
                DbType = SqlSugar.DbType.SqlServer,
                IsAutoCloseConnection = true,
                InitKeyType = InitKeyType.Attribute //从特性读取主键和自增列信息
            });
            // This hook runs before each command the client executes, including those issued
            // through CurrentDb and every typed property. It writes the SQL text to the console,
            // then the parameters serialized as a name-to-value JSON object. For example, a
            // filtered query might print its WHERE clause with @Id and then {"@Id":5}.
            Db.Aop.OnLogExecuting = (sql, pars) =>
            {
                // The parameters are turned into a dictionary keyed by ParameterName before
                // serializing. ToDictionary throws ArgumentException if two parameters share a
                // name, and that exception would be raised inside the logging hook before the
                // command runs.
                Console.WriteLine(sql + "\r\n" + Db.Utilities.SerializeObject(pars.ToDictionary(it => it.ParameterName, it => it.Value)));
                // The empty line separates one logged statement from the next in console output.
                Console.WriteLine();
            };
        }

        /// <summary>
        /// Builds a new SimpleClient&lt;T&gt; on every read rather than caching one. The wrapper
        /// holds no state of its own beyond the shared Db, so all the CRUD methods below see the
        /// same client. A derived class cannot replace this property to change which client the
        /// methods use, since it is not virtual.
        /// </summary>
        public SimpleClient<T> CurrentDb { get { return new SimpleClient<T>(Db); } }

        /// <summary>
        /// This property and the ones after it follow the same pattern as CurrentDb but with fixed
        /// entity types independent of T. A DbContext&lt;A&gt; can therefore read or write other
        /// tables through the same client and log hook without constructing another context.
        /// </summary>
        public SimpleClient<fdc_pm_occupation> fdc_pm_occupationDb { get { return new SimpleClient<fdc_pm_occupation>(Db); } }

        public SimpleClient<fdc_pmzsystemUser> fdc_pmzsystemUserDb { get { return new SimpleClient<fdc_pmzsystemUser>(Db); } }

        public SimpleClient<fdc_pm_vownerbalance> fdc_pm_vownerbalanceDb { get { return new SimpleClient<fdc_pm_vownerbalance>(Db); } }

        public SimpleClient<fdc_pm_billsitem> fdc_pm_billsitemDb { get { return new SimpleClient<fdc_pm_billsitem>(Db); } }

        public SimpleClient<fdc_pm_vownerhouse> fdc_pm_vownerhouseDb { get { return new SimpleClient<fdc_pm_vownerhouse>(Db); } }

        public SimpleClient<fdc_pm_firearea> fdc_pm_fireareaDb { get { return new SimpleClient<fdc_pm_firearea>(Db); } }

        public SimpleClient<fdc_sa_paymodel_b> fdc_sa_paymodel_bDb { get { return new SimpleClient<fdc_sa_paymodel_b>(Db); } }

        public SimpleClient<fdc_pm_vownermny> fdc_pm_vownermnyDb { get { return new SimpleClient<fdc_pm_vownermny>(Db); } }

        public SimpleClient<fdc_pm_revfare_bak> fdc_pm_revfare_bakDb { get { return new SimpleClient<fdc_pm_revfare_bak>(Db); } }

        public SimpleClient<fdc_pm_fireevent> fdc_pm_fireeventDb { get { return new SimpleClient<fdc_pm_fireevent>(Db); } }

        public SimpleClient<fdc_pm_revfare_b_bak> fdc_pm_revfare_b_bakDb { get { return new SimpleClient<fdc_pm_revfare_b_bak>(Db); } }

        public SimpleClient<fdc_pm_ownerlog> fdc_pm_ownerlogDb { get { return new SimpleClient<fdc_pm_ownerlog>(Db); } }

        public SimpleClient<fdc_pm_occupationbill_c> fdc_pm_occupationbill_cDb { get { return new SimpleClient<fdc_pm_occupationbill_c>(Db); } }

        public SimpleClient<fdc_pm_file> fdc_pm_fileDb { get { return new SimpleClient<fdc_pm_file>(Db); } }

        public SimpleClient<fdc_pm_meter_b> fdc_pm_meter_bDb { get { return new SimpleClient<fdc_pm_meter_b>(Db); } }

        public SimpleClient<fdc_pm_envirtype> fdc_pm_envirtypeDb { get { return new SimpleClient<fdc_pm_envirtype>(Db); } }

        public SimpleClient<fdc_pm_rentcontractss> fdc_pm_rentcontractssDb { get { return new SimpleClient<fdc_pm_rentcontractss>(Db); } }

        public SimpleClient<fdc_pm_renovaterecord_fare> fdc_pm_renovaterecord_fareDb { get { return new SimpleClient<fdc_pm_renovaterecord_fare>(Db); } }

        public SimpleClient<fdc_pm_planttype> fdc_pm_planttypeDb { get { return new SimpleClient<fdc_pm_planttype>(Db); } }

        public SimpleClient<fdc_pm_repairapply_fare> fdc_pm_repairapply_fareDb { get { return new SimpleClient<fdc_pm_repairapply_fare>(Db); } }

        public SimpleClient<fdc_pm_ownerinthouse> fdc_pm_ownerinthouseDb { get { return new SimpleClient<fdc_pm_ownerinthouse>(Db); } }

        public SimpleClient<fdc_pm_billsitemstand_b> fdc_pm_billsitemstand_bDb { get { return new SimpleClient<fdc_pm_billsitemstand_b>(Db); } }

        /// <summary>
        /// Same pattern for the log entity; each access returns a new wrapper around Db.
        /// </summary>
        public SimpleClient<log> logDb { get { return new SimpleClient<log>(Db); } }

        public SimpleClient<fdc_pm_houses> fdc_pm_housesDb { get { return new SimpleClient<fdc_pm_houses>(Db); } }

        public SimpleClient<fdc_pm_ownerremain> fdc_pm_ownerremainDb { get { return new SimpleClient<fdc_pm_ownerremain>(Db); } }

        public SimpleClient<corps> corpsDb { get { return new SimpleClient<corps>(Db); } }

        public SimpleClient<fdc_pm_occupationbill_g> fdc_pm_occupationbill_gDb { get { return new SimpleClient<fdc_pm_occupationbill_g>(Db); } }

        public SimpleClient<fdc_pm_fireeventtrec> fdc_pm_fireeventtrecDb { get { return new SimpleClient<fdc_pm_fireeventtrec>(Db); } }

        public SimpleClient<dutytype> dutytypeDb { get { return new SimpleClient<dutytype>(Db); } }

        public SimpleClient<fdc_pm_renovaterecord> fdc_pm_renovaterecordDb { get { return new SimpleClient<fdc_pm_renovaterecord>(Db); } }

        public SimpleClient<fdc_pm_bustype> fdc_pm_bustypeDb { get { return new SimpleClient<fdc_pm_bustype>(Db); } }

        public SimpleClient<duty> dutyDb { get { return new SimpleClient<duty>(Db); } }

        public SimpleClient<usersconsole> usersconsoleDb { get { return new SimpleClient<usersconsole>(Db); } }

        public SimpleClient<job> jobDb { get { return new SimpleClient<job>(Db); } }

        public SimpleClient<fdc_pm_securityeventtrec> fdc_pm_securityeventtrecDb { get { return new SimpleClient<fdc_pm_securityeventtrec>(Db); } }

        public SimpleClient<fdc_sa_content> fdc_sa_contentDb { get { return new SimpleClient<fdc_sa_content>(Db); } }

        public SimpleClient<fdc_pm_ownerafterrecord> fdc_pm_ownerafterrecordDb { get { return new SimpleClient<fdc_pm_ownerafterrecord>(Db); } }

        public SimpleClient<fdc_pm_parkcontract> fdc_pm_parkcontractDb { get { return new SimpleClient<fdc_pm_parkcontract>(Db); } }

        public SimpleClient<fdc_pm_devicetype> fdc_pm_devicetypeDb { get { return new SimpleClient<fdc_pm_devicetype>(Db); } }

        public SimpleClient<fdc_pm_housebillsitemstand> fdc_pm_housebillsitemstandDb { get { return new SimpleClient<fdc_pm_housebillsitemstand>(Db); } }

        public SimpleClient<inventory> inventoryDb { get { return new SimpleClient<inventory>(Db); } }

        public SimpleClient<fdc_pm_plant> fdc_pm_plantDb { get { return new SimpleClient<fdc_pm_plant>(Db); } }

        public SimpleClient<fdc_pm_rentcontract_house> fdc_pm_rentcontract_houseDb { get { return new SimpleClient<fdc_pm_rentcontract_house>(Db); } }

        public SimpleClient<fdc_pm_repairapply_b> fdc_pm_repairapply_bDb { get { return new SimpleClient<fdc_pm_repairapply_b>(Db); } }

        public SimpleClient<fdc_pm_device> fdc_pm_deviceDb { get { return new SimpleClient<fdc_pm_device>(Db); } }

        public SimpleClient<fdc_pm_project> fdc_pm_projectDb { get { return new SimpleClient<fdc_pm_project>(Db); } }

        public SimpleClient<nationinfo> nationinfoDb { get { return new SimpleClient<nationinfo>(Db); } }

        public SimpleClient<fdc_pm_reptype> fdc_pm_reptypeDb { get { return new SimpleClient<fdc_pm_reptype>(Db); } }

        public SimpleClient<fdc_pm_planttrec> fdc_pm_planttrecDb { get { return new SimpleClient<fdc_pm_planttrec>(Db); } }

        public SimpleClient<settletype> settletypeDb { get { return new SimpleClient<settletype>(Db); } }

        public SimpleClient<roles> rolesDb { get { return new SimpleClient<roles>(Db); } }

        public SimpleClient<fdc_pm_voucher> fdc_pm_voucherDb { get { return new SimpleClient<fdc_pm_voucher>(Db); } }

        public SimpleClient<fdc_pm_renovaterecord_card> fdc_pm_renovaterecord_cardDb { get { return new SimpleClient<fdc_pm_renovaterecord_card>(Db); } }

        public SimpleClient<fdc_pm_fare_income> fdc_pm_fare_incomeDb { get { return new SimpleClient<fdc_pm_fare_income>(Db); } }

        public SimpleClient<educationinfo> educationinfoDb { get { return new SimpleClient<educationinfo>(Db); } }

        public SimpleClient<fdc_pm_paymode> fdc_pm_paymodeDb { get { return new SimpleClient<fdc_pm_paymode>(Db); } }

        public SimpleClient<fdc_pm_paymode_b> fdc_pm_paymode_bDb { get { return new SimpleClient<fdc_pm_paymode_b>(Db); } }

        public SimpleClient<fdc_pm_meterrecord> fdc_pm_meterrecordDb { get { return new SimpleClient<fdc_pm_meterrecord>(Db); } }

        public SimpleClient<fdc_pm_appealrecord> fdc_pm_appealrecordDb { get { return new SimpleClient<fdc_pm_appealrecord>(Db); } }

        public SimpleClient<politystatusinfo> politystatusinfoDb { get { return new SimpleClient<politystatusinfo>(Db); } }

        public SimpleClient<rolesInfuncs> rolesInfuncsDb { get { return new SimpleClient<rolesInfuncs>(Db); } }

        public SimpleClient<fdc_pm_calfare> fdc_pm_calfareDb { get { return new SimpleClient<fdc_pm_calfare>(Db); } }

        public SimpleClient<fdc_pm_park> fdc_pm_parkDb { get { return new SimpleClient<fdc_pm_park>(Db); } }

        /// <summary>
        /// Same wrapper pattern; the entity's table and key come from its SqlSugar attributes, as
        /// for every entity here.
        /// </summary>
        public SimpleClient<NoteMsg> NoteMsgDb { get { return new SimpleClient<NoteMsg>(Db); } }

        public SimpleClient<fdc_pm_renovaterecord_b> fdc_pm_renovaterecord_bDb { get { return new SimpleClient<fdc_pm_renovaterecord_b>(Db); } }

        public SimpleClient<fdc_pm_managementsec> fdc_pm_managementsecDb { get { return new SimpleClient<fdc_pm_managementsec>(Db); } }

        public SimpleClient<usersinroles> usersinrolesDb { get { return new SimpleClient<usersinroles>(Db); } }

        public SimpleClient<fdc_pm_revfare_income> fdc_pm_revfare_incomeDb { get { return new SimpleClient<fdc_pm_revfare_income>(Db); } }

        public SimpleClient<license> licenseDb { get { return new SimpleClient<license>(Db); } }

        public SimpleClient<fdc_pm_userinmanagementsec> fdc_pm_userinmanagementsecDb { get { return new SimpleClient<fdc_pm_userinmanagementsec>(Db); } }

        public SimpleClient<areaInfo> areaInfoDb { get { return new SimpleClient<areaInfo>(Db); } }

        public SimpleClient<fdc_crm_customer_set> fdc_crm_customer_setDb { get { return new SimpleClient<fdc_crm_customer_set>(Db); } }

        public SimpleClient<maxbillcode> maxbillcodeDb { get { return new SimpleClient<maxbillcode>(Db); } }

        public SimpleClient<fdc_pm_rentin_house> fdc_pm_rentin_houseDb { get { return new SimpleClient<fdc_pm_rentin_house>(Db); } }

        public SimpleClient<fdc_pm_renovaterecord_ck> fdc_pm_renovaterecord_ckDb { get { return new SimpleClient<fdc_pm_renovaterecord_ck>(Db); } }

        public SimpleClient<fdc_pm_billsitemstand> fdc_pm_billsitemstandDb { get { return new SimpleClient<fdc_pm_billsitemstand>(Db); } }

        public SimpleClient<vouchernumber> vouchernumberDb { get { return new SimpleClient<vouchernumber>(Db); } }

        public SimpleClient<itemDictionarytype> itemDictionarytypeDb { get { return new SimpleClient<itemDictionarytype>(Db); } }

        public SimpleClient<itemdictionary> itemdictionaryDb { get { return new SimpleClient<itemdictionary>(Db); } }

        public SimpleClient<fdc_pm_ownerhouse> fdc_pm_ownerhouseDb { get { return new SimpleClient<fdc_pm_ownerhouse>(Db); } }

        public SimpleClient<fdc_pm_debitnote> fdc_pm_debitnoteDb { get { return new SimpleClient<fdc_pm_debitnote>(Db); } }

        public SimpleClient<fdc_pm_fare_b> fdc_pm_fare_bDb { get { return new SimpleClient<fdc_pm_fare_b>(Db); } }

        public SimpleClient<fdc_pm_rentin> fdc_pm_rentinDb { get { return new SimpleClient<fdc_pm_rentin>(Db); } }

        public SimpleClient<message> messageDb { get { return new SimpleClient<message>(Db); } }

        public SimpleClient<fdc_pm_operstate> fdc_pm_operstateDb { get { return new SimpleClient<fdc_pm_operstate>(Db); } }

        public SimpleClient<fdc_pm_metertype> fdc_pm_metertypeDb { get { return new SimpleClient<fdc_pm_metertype>(Db); } }

        public SimpleClient<fdc_pm_rentout> fdc_pm_rentoutDb { get { return new SimpleClient<fdc_pm_rentout>(Db); } }

        public SimpleClient<actions> actionsDb { get { return new SimpleClient<actions>(Db); } }

        public SimpleClient<usersinfuncs> usersinfuncsDb { get { return new SimpleClient<usersinfuncs>(Db); } }

        public SimpleClient<fdc_pm_rentcontract_fare> fdc_pm_rentcontract_fareDb { get { return new SimpleClient<fdc_pm_rentcontract_fare>(Db); } }

        public SimpleClient<fdc_pm_owner> fdc_pm_ownerDb { get { return new SimpleClient<fdc_pm_owner>(Db); } }

        public SimpleClient<warehouse> warehouseDb { get { return new SimpleClient<warehouse>(Db); } }

        public SimpleClient<fdc_pm_billitemaccount> fdc_pm_billitemaccountDb { get { return new SimpleClient<fdc_pm_billitemaccount>(Db); } }

        public SimpleClient<fdc_pm_occupationbill_i> fdc_pm_occupationbill_iDb { get { return new SimpleClient<fdc_pm_occupationbill_i>(Db); } }

        public SimpleClient<fdc_pm_countfare> fdc_pm_countfareDb { get { return new SimpleClient<fdc_pm_countfare>(Db); } }

        public SimpleClient<usersindepts> usersindeptsDb { get { return new SimpleClient<usersindepts>(Db); } }

        public SimpleClient<customerclass> customerclassDb { get { return new SimpleClient<customerclass>(Db); } }

        public SimpleClient<fdc_pm_housemeter> fdc_pm_housemeterDb { get { return new SimpleClient<fdc_pm_housemeter>(Db); } }

        /// <summary>
        /// Like the others, this returns a new SimpleClient on each access. Holding it in a local
        /// variable avoids repeated allocation inside a loop.
        /// </summary>
        public SimpleClient<users> usersDb { get { return new SimpleClient<users>(Db); } }

        public SimpleClient<depts> deptsDb { get { return new SimpleClient<depts>(Db); } }

        public SimpleClient<fdc_pm_device_repair_b> fdc_pm_device_repair_bDb { get { return new SimpleClient<fdc_pm_device_repair_b>(Db); } }

        public SimpleClient<fdc_pm_rentcontract_stand> fdc_pm_rentcontract_standDb { get { return new SimpleClient<fdc_pm_rentcontract_stand>(Db); } }

        public SimpleClient<fdc_pm_countfare_house> fdc_pm_countfare_houseDb { get { return new SimpleClient<fdc_pm_countfare_house>(Db); } }

        public SimpleClient<fdc_pm_revfare> fdc_pm_revfareDb { get { return new SimpleClient<fdc_pm_revfare>(Db); } }

        public SimpleClient<fdc_pm_repairtype> fdc_pm_repairtypeDb { get { return new SimpleClient<fdc_pm_repairtype>(Db); } }

        public SimpleClient<fdc_pm_revfare_b> fdc_pm_revfare_bDb { get { return new SimpleClient<fdc_pm_revfare_b>(Db); } }

        public SimpleClient<fdc_pm_fare> fdc_pm_fareDb { get { return new SimpleClient<fdc_pm_fare>(Db); } }

        public SimpleClient<vendor> vendorDb { get { return new SimpleClient<vendor>(Db); } }

        public SimpleClient<fdc_pm_rentin_goods> fdc_pm_rentin_goodsDb { get { return new SimpleClient<fdc_pm_rentin_goods>(Db); } }

        public SimpleClient<fdc_pm_repairapply> fdc_pm_repairapplyDb { get { return new SimpleClient<fdc_pm_repairapply>(Db); } }

        public SimpleClient<fdc_pm_rentin_check> fdc_pm_rentin_checkDb { get { return new SimpleClient<fdc_pm_rentin_check>(Db); } }

        public SimpleClient<rdrecords> rdrecordsDb { get { return new SimpleClient<rdrecords>(Db); } }

        public SimpleClient<fdc_pm_devicemainplanem> fdc_pm_devicemainplanemDb { get { return new SimpleClient<fdc_pm_devicemainplanem>(Db); } }

        public SimpleClient<fa_alter> fa_alterDb { get { return new SimpleClient<fa_alter>(Db); } }

        public SimpleClient<fdc_pm_devicemainplanem_b> fdc_pm_devicemainplanem_bDb { get { return new SimpleClient<fdc_pm_devicemainplanem_b>(Db); } }

        public SimpleClient<fa_alter_b> fa_alter_bDb { get { return new SimpleClient<fa_alter_b>(Db); } }

        public SimpleClient<fdc_pm_meterrecord_b> fdc_pm_meterrecord_bDb { get { return new SimpleClient<fdc_pm_meterrecord_b>(Db); } }

        public SimpleClient<fdc_pm_rentout_retgoods> fdc_pm_rentout_retgoodsDb { get { return new SimpleClient<fdc_pm_rentout_retgoods>(Db); } }

        public SimpleClient<fdc_pm_devicemainplaney> fdc_pm_devicemainplaneyDb { get { return new SimpleClient<fdc_pm_devicemainplaney>(Db); } }

        public SimpleClient<fa_assettype> fa_assettypeDb { get { return new SimpleClient<fa_assettype>(Db); } }

        public SimpleClient<fdc_pm_devicemainplaney_b> fdc_pm_devicemainplaney_bDb { get { return new SimpleClient<fdc_pm_devicemainplaney_b>(Db); } }

        public SimpleClient<fa_cards> fa_cardsDb { get { return new SimpleClient<fa_cards>(Db); } }

        public SimpleClient<fdc_pm_owneritem> fdc_pm_owneritemDb { get { return new SimpleClient<fdc_pm_owneritem>(Db); } }

        public SimpleClient<fdc_pm_paybill> fdc_pm_paybillDb { get { return new SimpleClient<fdc_pm_paybill>(Db); } }

        public SimpleClient<fdc_pm_receiadjust> fdc_pm_receiadjustDb { get { return new SimpleClient<fdc_pm_receiadjust>(Db); } }

        public SimpleClient<customer> customerDb { get { return new SimpleClient<customer>(Db); } }

        public SimpleClient<fa_origins> fa_originsDb { get { return new SimpleClient<fa_origins>(Db); } }

        public SimpleClient<rdrecord> rdrecordDb { get { return new SimpleClient<rdrecord>(Db); } }

        public SimpleClient<fa_position> fa_positionDb { get { return new SimpleClient<fa_position>(Db); } }

        public SimpleClient<fdc_pm_renovateitem> fdc_pm_renovateitemDb { get { return new SimpleClient<fdc_pm_renovateitem>(Db); } }

        public SimpleClient<fa_redeploy> fa_redeployDb { get { return new SimpleClient<fa_redeploy>(Db); } }

        public SimpleClient<fdc_pm_vehicle> fdc_pm_vehicleDb { get { return new SimpleClient<fdc_pm_vehicle>(Db); } }

        public SimpleClient<fdc_pm_revfare_b_del> fdc_pm_revfare_b_delDb { get { return new SimpleClient<fdc_pm_revfare_b_del>(Db); } }

        public SimpleClient<fa_redeploy_b> fa_redeploy_bDb { get { return new SimpleClient<fa_redeploy_b>(Db); } }

        public SimpleClient<vendorclass> vendorclassDb { get { return new SimpleClient<vendorclass>(Db); } }

        public SimpleClient<fa_status> fa_statusDb { get { return new SimpleClient<fa_status>(Db); } }

        public SimpleClient<fdc_pm_note> fdc_pm_noteDb { get { return new SimpleClient<fdc_pm_note>(Db); } }

        public SimpleClient<fdc_pm_adjust> fdc_pm_adjustDb { get { return new SimpleClient<fdc_pm_adjust>(Db); } }

        public SimpleClient<fdc_pm_rentcontract> fdc_pm_rentcontractDb { get { return new SimpleClient<fdc_pm_rentcontract>(Db); } }

        public SimpleClient<dtproperties> dtpropertiesDb { get { return new SimpleClient<dtproperties>(Db); } }

        public SimpleClient<inventoryclass> inventoryclassDb { get { return new SimpleClient<inventoryclass>(Db); } }

        public SimpleClient<fdc_pm_devicemain_b> fdc_pm_devicemain_bDb { get { return new SimpleClient<fdc_pm_devicemain_b>(Db); } }

        public SimpleClient<fdc_pm_rentout_rethouse> fdc_pm_rentout_rethouseDb { get { return new SimpleClient<fdc_pm_rentout_rethouse>(Db); } }

        public SimpleClient<fdc_pm_rentout_retcheck> fdc_pm_rentout_retcheckDb { get { return new SimpleClient<fdc_pm_rentout_retcheck>(Db); } }

        public SimpleClient<fdc_pm_parkcontract_b> fdc_pm_parkcontract_bDb { get { return new SimpleClient<fdc_pm_parkcontract_b>(Db); } }

        public SimpleClient<computationunit> computationunitDb { get { return new SimpleClient<computationunit>(Db); } }

        public SimpleClient<printfile> printfileDb { get { return new SimpleClient<printfile>(Db); } }

        public SimpleClient<fdc_pm_direction> fdc_pm_directionDb { get { return new SimpleClient<fdc_pm_direction>(Db); } }

        public SimpleClient<fdc_pm_devicemain> fdc_pm_devicemainDb { get { return new SimpleClient<fdc_pm_devicemain>(Db); } }

        /// <summary>
        /// Same pattern; the property name is the entity name followed by Db, which is how every
        /// typed client in this class is named.
        /// </summary>
        public SimpleClient<SetletypeManagement> SetletypeManagementDb { get { return new SimpleClient<SetletypeManagement>(Db); } }

        public SimpleClient<usersinprint> usersinprintDb { get { return new SimpleClient<usersinprint>(Db); } }

        public SimpleClient<MidetoBillsitem> MidetoBillsitemDb { get { return new SimpleClient<MidetoBillsitem>(Db); } }

        public SimpleClient<ContractStandard> ContractStandardDb { get { return new SimpleClient<ContractStandard>(Db); } }

        public SimpleClient<fdc_pm_billsitemstand_stage> fdc_pm_billsitemstand_stageDb { get { return new SimpleClient<fdc_pm_billsitemstand_stage>(Db); } }

        public SimpleClient<fdc_pm_house> fdc_pm_houseDb { get { return new SimpleClient<fdc_pm_house>(Db); } }

        public SimpleClient<msgtype> msgtypeDb { get { return new SimpleClient<msgtype>(Db); } }

        public SimpleClient<code> codeDb { get { return new SimpleClient<code>(Db); } }

        public SimpleClient<usersinmsgtype> usersinmsgtypeDb { get { return new SimpleClient<usersinmsgtype>(Db); } }

        public SimpleClient<fdc_pm_meterrecord_total> fdc_pm_meterrecord_totalDb { get { return new SimpleClient<fdc_pm_meterrecord_total>(Db); } }

        public SimpleClient<fdc_pm_appealrecord_b> fdc_pm_appealrecord_bDb { get { return new SimpleClient<fdc_pm_appealrecord_b>(Db); } }

        public SimpleClient<fdc_pm_revfare_del> fdc_pm_revfare_delDb { get { return new SimpleClient<fdc_pm_revfare_del>(Db); } }

        public SimpleClient<fdc_pm_occupationbill> fdc_pm_occupationbillDb { get { return new SimpleClient<fdc_pm_occupationbill>(Db); } }

        public SimpleClient<currentstock> currentstockDb { get { return new SimpleClient<currentstock>(Db); } }

        public SimpleClient<funcs> funcsDb { get { return new SimpleClient<funcs>(Db); } }

        public SimpleClient<fdc_pm_voucher_b> fdc_pm_voucher_bDb { get { return new SimpleClient<fdc_pm_voucher_b>(Db); } }

        public SimpleClient<fdc_pm_appealtype> fdc_pm_appealtypeDb { get { return new SimpleClient<fdc_pm_appealtype>(Db); } }

        public SimpleClient<fdc_pm_adjust_b> fdc_pm_adjust_bDb { get { return new SimpleClient<fdc_pm_adjust_b>(Db); } }

        public SimpleClient<fdc_pm_zsystemurl> fdc_pm_zsystemurlDb { get { return new SimpleClient<fdc_pm_zsystemurl>(Db); } }

        public SimpleClient<fdc_pm_rentcontent> fdc_pm_rentcontentDb { get { return new SimpleClient<fdc_pm_rentcontent>(Db); } }

        public SimpleClient<fdc_pm_model> fdc_pm_modelDb { get { return new SimpleClient<fdc_pm_model>(Db); } }

        public SimpleClient<fdc_pm_build> fdc_pm_buildDb { get { return new SimpleClient<fdc_pm_build>(Db); } }

        public SimpleClient<updatemsg> updatemsgDb { get { return new SimpleClient<updatemsg>(Db); } }

        public SimpleClient<fdc_sa_paymodel> fdc_sa_paymodelDb { get { return new SimpleClient<fdc_sa_paymodel>(Db); } }

        public SimpleClient<fdc_pm_ownersalesman> fdc_pm_ownersalesmanDb { get { return new SimpleClient<fdc_pm_ownersalesman>(Db); } }

        public SimpleClient<fdc_pm_fare_del> fdc_pm_fare_delDb { get { return new SimpleClient<fdc_pm_fare_del>(Db); } }

        public SimpleClient<fdc_pm_securityevent> fdc_pm_securityeventDb { get { return new SimpleClient<fdc_pm_securityevent>(Db); } }

        public SimpleClient<fdc_pm_receiadjust_b> fdc_pm_receiadjust_bDb { get { return new SimpleClient<fdc_pm_receiadjust_b>(Db); } }

        public SimpleClient<fdc_pm_fare_b_del> fdc_pm_fare_b_delDb { get { return new SimpleClient<fdc_pm_fare_b_del>(Db); } }

        /// <summary>
        /// Last of the typed clients; methods below operate only on T through CurrentDb, not on
        /// these.
        /// </summary>
        public SimpleClient<fdc_pm_vowner> fdc_pm_vownerDb { get { return new SimpleClient<fdc_pm_vowner>(Db); } }

        #region 封装方法

        /// <summary>
        /// 获取所有
        /// </summary>
        /// <returns></returns>
        public virtual List<T> GetList()
        {
            // Loads every row of T's table into memory, with no paging or filter. On an empty
            // table it returns an empty list.
            return CurrentDb.GetList();
        }

        /// <summary>
        /// 根据表达式过滤
        /// 使用示例：return Repository.GetList(p => p.F_CategoryId == "1");
        /// </summary>
        /// <param name="whereExpression"></param>
        /// <returns></returns>
        public virtual List<T> GetList(System.Linq.Expressions.Expression<Func<T, bool>> whereExpression)
        {
            // The expression is translated by SqlSugar into a SQL WHERE clause, so only members
            // mappable to columns can appear in it. Logic SqlSugar cannot translate fails rather
            // than being evaluated in memory.
            return CurrentDb.GetList(whereExpression);
        }

        /// <summary>
        /// 根据表达式分页
        /// 使用示例：return Repository.GetPageList(p => p.F_CategoryId == "1", new PageModel() { PageIndex = 1, PageSize = 20 });
        /// </summary>
        /// <param name="whereExpression"></param>
        /// <param name="pageModel"></param>
        /// <returns></returns>
        public virtual List<T> GetPageList(System.Linq.Expressions.Expression<Func<T, bool>> whereExpression, PageModel pageModel)
        {
            // With two arguments, C# picks this overload over the four-parameter one below. An
            // overload that needs no default values wins when both otherwise fit. PageIndex starts
            // at 1 in SqlSugar, so PageIndex = 2 with PageSize = 20 returns rows 21 to 40 of the
            // filtered set.
            return CurrentDb.GetPageList(whereExpression, pageModel);
        }

        /// <summary>
        /// 根据表达式分页排序
        /// 使用示例：return Repository.GetPageList(p => p.F_CategoryId == "1", new PageModel() { PageIndex = 1, PageSize = 20 }, p => p.CreatorTime, OrderByType.Desc);
        /// </summary>
        /// <param name="whereExpression"></param>
        /// <param name="pageModel"></param>
        /// <param name="orderByExpression"></param>
        /// <param name="orderByType"></param>
        /// <returns></returns>
        public virtual List<T> GetPageList(System.Linq.Expressions.Expression<Func<T, bool>> whereExpression, PageModel pageModel, System.Linq.Expressions.Expression<Func<T, object>> orderByExpression = null, OrderByType orderByType = OrderByType.Asc)
        {
            // Reached only when an order expression or order type is passed explicitly, because
            // the two-argument call binds to the overload above. Example: (p => true, page 1 size
            // 10, p => p.CreatorTime, OrderByType.Desc) yields the ten newest rows.
            return CurrentDb.GetPageList(whereExpression, pageModel, orderByExpression, orderByType);
        }

        /// <summary>
        /// 根据ID获取实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual T GetById(dynamic id)
        {
            // Because id is dynamic, the call to CurrentDb.GetById is bound at run time and its
            // result is converted to T on return. The key column is the one SqlSugar reads from
            // T's attributes, as set up in the constructor. A wrong id type shows up as a run-time
            // error, not a compile error.
            return CurrentDb.GetById(id);
        }

        /// <summary>
        /// 根据ID删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual bool Delete(dynamic id)
        {
            // Deletes by primary key with run-time binding as in GetById. A call with a T, an
            // object[] or an expression as argument does not reach here, since those overloads are
            // more specific at compile time. An int or string id does reach here.
            return CurrentDb.DeleteById(id);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public virtual bool Delete(T data)
        {
            // Chosen when the argument's static type is T; SqlSugar deletes the row matching the
            // entity's primary key value, not all columns.
            return CurrentDb.Delete(data);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public virtual bool Delete(object[] ids)
        {
            // Builds a single DELETE … WHERE key IN (…) for all ids and returns true when at least
            // one row was removed. For example, ids {1, 2, 99} where only 1 and 2 exist affects
            // two rows and returns true. Ids that match nothing give false.
            return CurrentDb.AsDeleteable().In(ids).ExecuteCommand() > 0;
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="whereExpression"></param>
        /// <returns></returns>
        public virtual bool Delete(System.Linq.Expressions.Expression<Func<T, bool>> whereExpression)
        {
            // Deletes every row the predicate matches in one statement. A predicate such as p =>
            // true would empty the table.
            return CurrentDb.Delete(whereExpression);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public virtual bool Update(T obj)
        {
            // Writes the entity back to the row located by its primary key, as read from T's
            // attributes. The boolean comes from SqlSugar's affected-row check.
            return CurrentDb.Update(obj);
        }

        /// <summary>
        /// 批量更新
        /// </summary>
        /// <param name="objs"></param>
        /// <returns></returns>
        public virtual bool Update(List<T> objs)
        {
            // Sends the whole list through UpdateRange; each element is matched to its row by
            // primary key as in the single-entity Update.
            return CurrentDb.UpdateRange(objs);
        }

        /// <summary>
        /// Counterpart to the Update overloads: a single entity goes here, a List&lt;T&gt; to the
        /// overload below.
        /// </summary>
        public virtual bool Insert(T obj)
        {
            // Returns SqlSugar's success flag for the insert, not the generated identity value.
            // Callers needing the new key must read it some other way.
            return CurrentDb.Insert(obj);
        }

        /// <summary>
        /// Bulk counterpart of Insert(T); the list overload is chosen whenever the argument's
        /// static type is List&lt;T&gt;.
        /// </summary>
        public virtual bool Insert(List<T> objs)
        {
            // InsertRange writes all entities through the same client, so the SQL logged by the
            // constructor's hook appears for this call like any other.
            return CurrentDb.InsertRange(objs);
        }

        #endregion

    }
}
