-- Schema of the program's SQLite database (Data/ExpanceTracker.db).
-- SqlLiteHelper runs this whole file once, when the database file does not exist yet. Every
-- statement is safe to run again: tables use IF NOT EXISTS and the seeds insert only into an
-- empty table.
--
-- Conventions, taken from the SQL in the services:
--   * Id is INTEGER PRIMARY KEY AUTOINCREMENT.
--   * Dates the code writes with DateTimeToUnixSeconds() and reads back with
--     datetime(col,'unixepoch') are INTEGER (unix seconds).
--   * CreatedDate / LastUpdatedDate / LastModifiedDate are written as CURRENT_TIMESTAMP and are
--     TEXT 'yyyy-MM-dd HH:mm:ss' (UTC). Dates the code formats itself as 'yyyy-MM-dd HH:mm:ss'
--     (PaymentRecieveDate, StockEnteryDate) are TEXT too.
--   * Amounts are REAL, flags INTEGER 0/1, everything else TEXT.
--   * The readers call GetString/GetInt32/GetFloat inside a try/catch that silently ends the
--     list at the first NULL, so no column may hold NULL: text columns are NOT NULL DEFAULT ''
--     and numbers DEFAULT 0. No existing insert writes an explicit NULL (a null C# string is
--     concatenated as '' or bound as '').
--   * The four tables whose services bind values as parameters (CustomerOrSupplier,
--     AppConfigurationSetting, ReminderDetails, RenewalHistory) use
--     NOT NULL ON CONFLICT REPLACE DEFAULT ...: an explicit NULL (e.g. a parameter bound to
--     DBNull for a member the caller left null) is stored as the default instead of failing or
--     being stored as NULL.

------------------------------------------------------------------------------------------------
-- Lookup tables
------------------------------------------------------------------------------------------------

-- StateService.getAllState. Only Name is used by the forms (state combos, customer import,
-- CGST/SGST vs IGST decision, which compares names).
CREATE TABLE IF NOT EXISTS State (
    Id               INTEGER PRIMARY KEY AUTOINCREMENT,
    Name             TEXT    NOT NULL DEFAULT '',
    StateCode        TEXT    NOT NULL DEFAULT '',   -- 2-digit GST state code, e.g. '27'
    TIN              TEXT    NOT NULL DEFAULT '',   -- 2-digit TIN state prefix (same digits)
    Type             TEXT    NOT NULL DEFAULT '',   -- 'State' or 'UT'
    CreatedDate      TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastModifiedDate TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- FinacialYearSettingService (financial years; FinacialYear is 'yyyy-yyyy').
CREATE TABLE IF NOT EXISTS IdAutoGenerator (
    Id              INTEGER PRIMARY KEY AUTOINCREMENT,
    Year            INTEGER NOT NULL DEFAULT 0,
    FinacialYear    TEXT    NOT NULL DEFAULT '',
    CreatedDate     TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP
);

------------------------------------------------------------------------------------------------
-- Company profile and users
------------------------------------------------------------------------------------------------

-- One row: company profile, owner login, bank details, logo and signature
-- (AppConfigurationSettingService, frmApplicationSetting, frmChangePassword, InvoiceHelper).
-- No row means first start: frmApplicationSetting then asks for the profile and password.
CREATE TABLE IF NOT EXISTS AppConfigurationSetting (
    Id                        INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyNameOrBussinesName TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    IsGSTNumberAvailable      INTEGER NOT NULL ON CONFLICT REPLACE DEFAULT 0,
    GSTNumber                 TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    MobileNo                  TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    PhoneNo                   TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    Website                   TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    Email                     TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    UserId                    TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    PasswordHash              TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    PasswordSalt              TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',  -- hex string
    InvoicePrefix             TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    State                     TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',  -- State.Name
    City                      TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    PinCode                   TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    Address                   TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    ReportLocation            TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    -- JSON array of {BankName,BankBranchAddress,AccountHolder,AccountNumber,AccountType,IFSC}.
    BankDetails               TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '[]',
    FileUploadLocation        TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    Logo                      TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',  -- base64 image
    LogoFileName              TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    Signature                 TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',  -- base64 image
    SignatureFileName         TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    CreatedDate               TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate           TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT CURRENT_TIMESTAMP,
    CreatedBy                 TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    UpdatedBy                 TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT ''
);

-- AppUserService: extra login users.
CREATE TABLE IF NOT EXISTS AppUser (
    Id              INTEGER PRIMARY KEY AUTOINCREMENT,
    UserId          TEXT    NOT NULL DEFAULT '',
    PasswordHash    TEXT    NOT NULL DEFAULT '',
    PasswordSalt    TEXT    NOT NULL DEFAULT '',
    IsAdmin         INTEGER DEFAULT 0,
    CreatedDate     TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreatedBy       TEXT    NOT NULL DEFAULT '',
    UpdatedBy       TEXT    NOT NULL DEFAULT ''
);

-- AppUserAccessService: menu rights per AppUser.Id. Delete and Update are SQL keywords and are
-- written [Delete] / [Update] by the service; Read and Write are not keywords.
CREATE TABLE IF NOT EXISTS AppUserAccess (
    Id              INTEGER PRIMARY KEY AUTOINCREMENT,
    UserId          INTEGER DEFAULT 0,              -- AppUser.Id
    MainMenu        TEXT    NOT NULL DEFAULT '',
    SubMenu         TEXT    NOT NULL DEFAULT '',
    [Read]          INTEGER DEFAULT 0,
    [Delete]        INTEGER DEFAULT 0,
    [Write]         INTEGER DEFAULT 0,
    [Update]        INTEGER DEFAULT 0,
    CreatedDate     TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreatedBy       TEXT    NOT NULL DEFAULT '',
    UpdatedBy       TEXT    NOT NULL DEFAULT ''
);

-- EmployeeService.
CREATE TABLE IF NOT EXISTS Employee (
    Id              INTEGER PRIMARY KEY AUTOINCREMENT,
    EmployeeCode    TEXT    NOT NULL DEFAULT '',
    FirstName       TEXT    NOT NULL DEFAULT '',
    LastName        TEXT    NOT NULL DEFAULT '',
    Email           TEXT    NOT NULL DEFAULT '',
    Mobile          TEXT    NOT NULL DEFAULT '',
    DateOfBirth     INTEGER DEFAULT 0,              -- unix seconds
    DateOfJoining   INTEGER DEFAULT 0,              -- unix seconds
    Department      TEXT    NOT NULL DEFAULT '',
    Position        TEXT    NOT NULL DEFAULT '',
    Salary          REAL    DEFAULT 0,
    Address         TEXT    NOT NULL DEFAULT '',
    IsActive        INTEGER DEFAULT 1,              -- written as TRUE/FALSE, stored 1/0
    ReleaseDate     INTEGER DEFAULT 0,              -- unix seconds
    City            TEXT    NOT NULL DEFAULT '',
    CreatedDate     TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreatedBy       TEXT    NOT NULL DEFAULT '',
    UpdatedBy       TEXT    NOT NULL DEFAULT ''
);

------------------------------------------------------------------------------------------------
-- Customers, suppliers and dealers
------------------------------------------------------------------------------------------------

-- CustomerOrSupplierService (frmCustomerOrSupplier, frmInvoices, frmAddVehicle, frmAddAMC,
-- frmCustomerComplain); joined as c / c1 by InstallationDetailsServices, CustomerComplainService
-- and the reminder list. Filters used by the callers: Id, CustomerType ('Customer', 'Supplier',
-- 'Dealer'), Name, Mobile, Email, BillingGSTNo, UserId.
CREATE TABLE IF NOT EXISTS CustomerOrSupplier (
    Id                    INTEGER PRIMARY KEY AUTOINCREMENT,
    CustomerType          TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    UserId                TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    Name                  TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    Mobile                TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    Email                 TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    BillingBussinesName   TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    BillingGSTNo          TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    BillingFlatOrBuiling  TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    BillingArea           TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    BillingCity           TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    BillingState          TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    BillingPinCode        TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    ShippingMobile        TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    ShippingGstNumber     TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    ShippingFlatOrBuiling TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    ShippingArea          TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    ShippingCity          TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    ShippingState         TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    ShippingPinCode       TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    IsSameAsBilling       INTEGER NOT NULL ON CONFLICT REPLACE DEFAULT 0,
    CreatedDate           TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate       TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT CURRENT_TIMESTAMP,
    CreatedBy             TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    UpdatedBy             TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT ''
);

------------------------------------------------------------------------------------------------
-- Catalogue and stock
------------------------------------------------------------------------------------------------

-- ProductCategoryService. CategoryFor is 'Product', 'Service' or 'Expence'.
CREATE TABLE IF NOT EXISTS ProductCategory (
    Id                  INTEGER PRIMARY KEY AUTOINCREMENT,
    CategoryName        TEXT    NOT NULL DEFAULT '',
    CategoryFor         TEXT    NOT NULL DEFAULT '',
    CategoryDescription TEXT    NOT NULL DEFAULT '',
    IsActive            INTEGER DEFAULT 1,          -- inserted as '1'/'0', stored as integer
    CreatedDate         TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate     TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreatedBy           TEXT    NOT NULL DEFAULT '',
    UpdatedBy           TEXT    NOT NULL DEFAULT ''
);

-- ProductService; joined as p by ProductInventryService.
CREATE TABLE IF NOT EXISTS Products (
    Id                 INTEGER PRIMARY KEY AUTOINCREMENT,
    ProductName        TEXT    NOT NULL DEFAULT '',
    ProductCode        TEXT    NOT NULL DEFAULT '',
    CategoryName       TEXT    NOT NULL DEFAULT '',  -- ProductCategory.CategoryName
    CurrentStock       REAL    DEFAULT 0,
    LowStockQuantity   REAL    DEFAULT 0,
    ProductDescription TEXT    NOT NULL DEFAULT '',
    SalesPrice         REAL    DEFAULT 0,
    PurchasePrice      REAL    DEFAULT 0,
    MRP                REAL    DEFAULT 0,
    HSNCode            TEXT    NOT NULL DEFAULT '',
    GSTTaxRate         REAL    DEFAULT 0,
    PrimaryUnit        TEXT    NOT NULL DEFAULT '',
    IsSecondaryUnit    INTEGER DEFAULT 0,
    SecondaryUnit      TEXT    NOT NULL DEFAULT '',
    Conversion         REAL    DEFAULT 1,            -- secondary units per primary unit
    IsActive           INTEGER DEFAULT 1,
    CreatedDate        TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate    TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreatedBy          TEXT    NOT NULL DEFAULT '',
    UpdatedBy          TEXT    NOT NULL DEFAULT ''
);

-- ProductInventryService: stock movements; current stock is sum(Quantity) per ProductId.
CREATE TABLE IF NOT EXISTS ProductInventry (
    Id              INTEGER PRIMARY KEY AUTOINCREMENT,
    ProductId       INTEGER DEFAULT 0,               -- Products.Id
    StockOutStatus  TEXT    NOT NULL DEFAULT '',
    StockOutNo      TEXT    NOT NULL DEFAULT '',
    PrimaryUnit     TEXT    NOT NULL DEFAULT '',
    IsSecondaryUnit INTEGER DEFAULT 0,
    SecondaryUnit   TEXT    NOT NULL DEFAULT '',
    Quantity        REAL    DEFAULT 0,
    PurchasePrice   REAL    DEFAULT 0,
    SalePrice       REAL    DEFAULT 0,
    StockEnteryDate TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,  -- 'yyyy-MM-dd HH:mm:ss'
    AdditionalNotes TEXT    NOT NULL DEFAULT '',
    IsMainEntry     INTEGER DEFAULT 0,
    CreatedDate     TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreatedBy       TEXT    NOT NULL DEFAULT '',
    UpdatedBy       TEXT    NOT NULL DEFAULT ''
);

-- ServiceService.
CREATE TABLE IF NOT EXISTS Service (
    Id              INTEGER PRIMARY KEY AUTOINCREMENT,
    ServiceCategory TEXT    NOT NULL DEFAULT '',
    ServiceName     TEXT    NOT NULL DEFAULT '',
    HSNOrSAC        TEXT    NOT NULL DEFAULT '',
    GSTPercentage   REAL    DEFAULT 0,
    Amount          REAL    DEFAULT 0,
    Description     TEXT    NOT NULL DEFAULT '',
    CreatedDate     TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreatedBy       TEXT    NOT NULL DEFAULT '',
    UpdatedBy       TEXT    NOT NULL DEFAULT ''
);

-- ProductIdentifierService: serial numbers / ids of product units.
CREATE TABLE IF NOT EXISTS ProductIdentifier (
    Id               INTEGER PRIMARY KEY AUTOINCREMENT,
    SerialNumberOrId TEXT    NOT NULL DEFAULT '',
    CategoryId       INTEGER DEFAULT 0,
    ProductId        INTEGER DEFAULT 0,
    IsUsed           INTEGER DEFAULT 0,
    CreatedDate      TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate  TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreatedBy        TEXT    NOT NULL DEFAULT '',
    UpdatedBy        TEXT    NOT NULL DEFAULT ''
);

-- CustomerAssignedProductService. AssignedType is 'Invoice', 'CashMemo' or
-- 'SelfAssetController'.
CREATE TABLE IF NOT EXISTS CustomerAssignedProduct (
    Id                    INTEGER PRIMARY KEY AUTOINCREMENT,
    CustomerType          TEXT    NOT NULL DEFAULT '',
    CustomerId            INTEGER DEFAULT 0,
    ProductCategoryId     INTEGER DEFAULT 0,
    ProductId             INTEGER DEFAULT 0,
    ProductSerialNoOrId   TEXT    NOT NULL DEFAULT '',
    AssignedType          TEXT    NOT NULL DEFAULT '',
    InvoiceIdOrCashMemoId INTEGER DEFAULT 0,
    AssignDate            INTEGER DEFAULT 0,         -- unix seconds
    CreatedDate           TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate       TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreatedBy             TEXT    NOT NULL DEFAULT '',
    UpdatedBy             TEXT    NOT NULL DEFAULT ''
);

------------------------------------------------------------------------------------------------
-- Billing
------------------------------------------------------------------------------------------------

-- InvoiceService: invoices, quotations, proforma invoices and cash memos (InvoiceType).
CREATE TABLE IF NOT EXISTS Invoice (
    Id                      INTEGER PRIMARY KEY AUTOINCREMENT,
    CustomerType            TEXT    NOT NULL DEFAULT '',
    CustomerName            TEXT    NOT NULL DEFAULT '',
    BussinesName            TEXT    NOT NULL DEFAULT '',
    Email                   TEXT    NOT NULL DEFAULT '',
    FinacialYear            TEXT    NOT NULL DEFAULT '',  -- 'yyyy-yyyy', April to March
    Year                    INTEGER DEFAULT 0,            -- of InvoiceDate
    Month                   INTEGER DEFAULT 0,            -- of InvoiceDate
    Day                     INTEGER DEFAULT 0,            -- of InvoiceDate; the list filters with Day='5'
    InvoiceType             TEXT    NOT NULL DEFAULT '',
    InvoicePrefix           TEXT    NOT NULL DEFAULT '',
    InvoiceNumber           INTEGER DEFAULT 0,            -- per InvoiceType and FinacialYear
    InvoiceDate             INTEGER DEFAULT 0,            -- unix seconds
    InvoiceDueDate          INTEGER DEFAULT 0,            -- unix seconds
    PaymentMode             TEXT    NOT NULL DEFAULT '',
    PaymentStatus           TEXT    NOT NULL DEFAULT '',
    AdditionalNotes         TEXT    NOT NULL DEFAULT '',
    TermsAndConditions      TEXT    NOT NULL DEFAULT '',
    IsRecuring              INTEGER DEFAULT 0,
    RecurringType           TEXT    NOT NULL DEFAULT '',
    RecurringOcurrance      INTEGER DEFAULT 0,
    CustomRecuring          TEXT    NOT NULL DEFAULT '',
    Cycle                   INTEGER DEFAULT 0,
    IsInfinite              INTEGER DEFAULT 0,
    BillingAddress          TEXT    NOT NULL DEFAULT '',
    BillingMobile           TEXT    NOT NULL DEFAULT '',
    BillingGST              TEXT    NOT NULL DEFAULT '',
    BillingState            TEXT    NOT NULL DEFAULT '',
    BillingCity             TEXT    NOT NULL DEFAULT '',
    BillingArea             TEXT    NOT NULL DEFAULT '',
    BillingPinCode          TEXT    NOT NULL DEFAULT '',
    IsShippingSameAsBilling INTEGER DEFAULT 0,
    ShipingAddress          TEXT    NOT NULL DEFAULT '',
    ShipingMobile           TEXT    NOT NULL DEFAULT '',
    ShipingGST              TEXT    NOT NULL DEFAULT '',
    ShipingState            TEXT    NOT NULL DEFAULT '',
    ShipingCity             TEXT    NOT NULL DEFAULT '',
    ShippingArea            TEXT    NOT NULL DEFAULT '',
    ShipingPinCode          TEXT    NOT NULL DEFAULT '',
    InvoiceRefrenceKey      TEXT    NOT NULL DEFAULT '',
    InvoiceRefrenceValue    TEXT    NOT NULL DEFAULT '',
    PaidAmount              REAL    DEFAULT 0,
    TotalAmount             REAL    DEFAULT 0,
    TotalTax                REAL    DEFAULT 0,
    IsCanceled              INTEGER DEFAULT 0,
    CanceledDate            TEXT    NOT NULL DEFAULT '',  -- CURRENT_TIMESTAMP when cancelled
    CanceledReason          TEXT    NOT NULL DEFAULT '',
    SerialNumLable          TEXT    NOT NULL DEFAULT '',
    IsSerialNo              INTEGER DEFAULT 0,
    CreatedDate             TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastModifiedDate        TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreatedBy               TEXT    NOT NULL DEFAULT '',
    UpdatedBy               TEXT    NOT NULL DEFAULT ''
);

-- InvoiceItemService: lines of an invoice (Invoice.Id).
CREATE TABLE IF NOT EXISTS InvoiceItem (
    Id              INTEGER PRIMARY KEY AUTOINCREMENT,
    InvoiceId       INTEGER DEFAULT 0,
    ProductType     TEXT    NOT NULL DEFAULT '',
    Category        TEXT    NOT NULL DEFAULT '',
    Item            TEXT    NOT NULL DEFAULT '',
    ProductCode     TEXT    NOT NULL DEFAULT '',
    Description     TEXT    NOT NULL DEFAULT '',
    HSNCode         TEXT    NOT NULL DEFAULT '',
    Quantity        REAL    DEFAULT 0,
    Unit            TEXT    NOT NULL DEFAULT '',
    UnitPrice       REAL    DEFAULT 0,
    TaxPercentage   REAL    DEFAULT 0,
    GSTAmount       REAL    DEFAULT 0,
    DiscountType    TEXT    NOT NULL DEFAULT '',
    Disscount       REAL    DEFAULT 0,
    Total           REAL    DEFAULT 0,
    TotalWithGST    REAL    DEFAULT 0,
    GUID            TEXT    NOT NULL DEFAULT '',
    SerialNo        TEXT    NOT NULL DEFAULT '',
    CreatedDate     TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- InvoiceGrandTotalService: summary rows (discounts, charges, Grand Total) of an invoice.
CREATE TABLE IF NOT EXISTS InvoiceGrandTotal (
    Id                INTEGER PRIMARY KEY AUTOINCREMENT,
    InvoiceId         INTEGER DEFAULT 0,
    Name              TEXT    NOT NULL DEFAULT '',
    Amount            REAL    DEFAULT 0,
    DiscountType      TEXT    NOT NULL DEFAULT '',
    DiscountAmount    REAL    DEFAULT 0,
    BeforeTaxAfterTax TEXT    NOT NULL DEFAULT '',
    IsDebit           INTEGER DEFAULT 0,
    CreatedDate       TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate   TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- InvoicePaymentService: payments, tied to an invoice by InvoiceType and InvoiceNumber.
CREATE TABLE IF NOT EXISTS InvoicePayment (
    Id                 INTEGER PRIMARY KEY AUTOINCREMENT,
    InvoiceType        TEXT    NOT NULL DEFAULT '',
    InvoiceNumber      INTEGER DEFAULT 0,
    PaymentDescription TEXT    NOT NULL DEFAULT '',
    PaymentMode        TEXT    NOT NULL DEFAULT '',
    PaymentAmount      REAL    DEFAULT 0,
    PaymentRecieveDate TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,  -- 'yyyy-MM-dd HH:mm:ss'
    CreatedDate        TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate    TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreatedBy          TEXT    NOT NULL DEFAULT '',
    UpdatedBy          TEXT    NOT NULL DEFAULT ''
);

-- ExpenceService.
CREATE TABLE IF NOT EXISTS Expense (
    Id              INTEGER PRIMARY KEY AUTOINCREMENT,
    RecieptFile     TEXT    NOT NULL DEFAULT '',
    Name            TEXT    NOT NULL DEFAULT '',
    Notes           TEXT    NOT NULL DEFAULT '',
    ExpenceCategory TEXT    NOT NULL DEFAULT '',
    ExpenceDate     INTEGER DEFAULT 0,               -- unix seconds
    ExpenceAmount   REAL    DEFAULT 0,
    PaymentMode     TEXT    NOT NULL DEFAULT '',
    Refrence        TEXT    NOT NULL DEFAULT '',
    CreatedDate     TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreatedBy       TEXT    NOT NULL DEFAULT '',
    UpdatedBy       TEXT    NOT NULL DEFAULT ''
);

------------------------------------------------------------------------------------------------
-- GPS vehicles, AMC reminders and support
------------------------------------------------------------------------------------------------

-- InstallationDetailsServices (alias i): vehicle GPS installations of a customer.
CREATE TABLE IF NOT EXISTS InstallationDetails (
    Id                   INTEGER PRIMARY KEY AUTOINCREMENT,
    CustomerId           INTEGER DEFAULT 0,          -- CustomerOrSupplier.Id
    Software             TEXT    NOT NULL DEFAULT '',
    VehicleType          TEXT    NOT NULL DEFAULT '',
    VehicleName          TEXT    NOT NULL DEFAULT '',
    VehicleNo            TEXT    NOT NULL DEFAULT '',
    SIMOperator          TEXT    NOT NULL DEFAULT '',
    SIMNumber            TEXT    NOT NULL DEFAULT '',
    DeviceIMEI           TEXT    NOT NULL DEFAULT '',
    DeviceModel          TEXT    NOT NULL DEFAULT '',
    DeviceName           TEXT    NOT NULL DEFAULT '',
    SupplierBussinesName TEXT    NOT NULL DEFAULT '',
    SupplierId           INTEGER DEFAULT 0,          -- CustomerOrSupplier.Id of a Supplier
    TypeOfSale           TEXT    NOT NULL DEFAULT '',
    RenewalOrSaleAmount  REAL    DEFAULT 0,
    SalePaymentStatus    TEXT    NOT NULL DEFAULT '',
    Notes                TEXT    NOT NULL DEFAULT '',
    InstallationDate     INTEGER DEFAULT 0,          -- unix seconds
    ExpiryDate           INTEGER DEFAULT 0,          -- unix seconds
    InstalledBy          INTEGER DEFAULT 0,          -- Employee.Id, 0 = none
    ReferredBy           INTEGER DEFAULT 0,          -- CustomerOrSupplier.Id, 0 = none
    InstallationAmount   REAL    DEFAULT 0,
    InstallationType     TEXT    NOT NULL DEFAULT '',
    CreatedDate          TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate      TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreatedBy            TEXT    NOT NULL DEFAULT '',
    UpdatedBy            TEXT    NOT NULL DEFAULT ''
);

-- AMC / renewal / warranty reminders for ReminderDetailsServices (alias r, joined to
-- CustomerOrSupplier c on r.CustomerId = c.Id; the list filters on r.Id, r.ExpiryDate,
-- r.SerialNoOrCode and c.Mobile). CustomerName / CustomerMobile keep the values the form passed;
-- the list can take the current ones from c.
CREATE TABLE IF NOT EXISTS ReminderDetails (
    Id              INTEGER PRIMARY KEY AUTOINCREMENT,
    CustomerId      INTEGER NOT NULL ON CONFLICT REPLACE DEFAULT 0,   -- CustomerOrSupplier.Id
    CustomerName    TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    CustomerMobile  TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    ProductId       INTEGER NOT NULL ON CONFLICT REPLACE DEFAULT 0,   -- Products.Id, 0 = none
    ProductName     TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    ServiceId       INTEGER NOT NULL ON CONFLICT REPLACE DEFAULT 0,   -- Service.Id, 0 = none
    ServiceName     TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    ReminderType    TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    SerialNoOrCode  TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    Notes           TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    StartDate       INTEGER NOT NULL ON CONFLICT REPLACE DEFAULT 0,   -- unix seconds
    ExpiryDate      INTEGER NOT NULL ON CONFLICT REPLACE DEFAULT 0,   -- unix seconds
    TotalAmount     REAL    NOT NULL ON CONFLICT REPLACE DEFAULT 0,
    PaidAmount      REAL    NOT NULL ON CONFLICT REPLACE DEFAULT 0,
    DueAmount       REAL    NOT NULL ON CONFLICT REPLACE DEFAULT 0,
    IsAcive         INTEGER NOT NULL ON CONFLICT REPLACE DEFAULT 1,   -- model member IsAcive
    CreatedDate     TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT CURRENT_TIMESTAMP,
    CreatedBy       TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    UpdatedBy       TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT ''
);

-- RenewalHistoryService: Added / Updated / Renewed / Imported events of an installation
-- (InstallationDetails.Id) or of a reminder (ReminderDetails.Id), both kept in InstallationId.
-- For reminders RenewalOrSaleAmount holds the total and InstallationAmount the due amount.
CREATE TABLE IF NOT EXISTS RenewalHistory (
    Id                  INTEGER PRIMARY KEY AUTOINCREMENT,
    InstallationId      INTEGER NOT NULL ON CONFLICT REPLACE DEFAULT 0,
    StartDate           INTEGER NOT NULL ON CONFLICT REPLACE DEFAULT 0,   -- unix seconds
    EndDate             INTEGER NOT NULL ON CONFLICT REPLACE DEFAULT 0,   -- unix seconds
    Notes               TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    InstallationType    TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    RenewalOrSaleAmount REAL    NOT NULL ON CONFLICT REPLACE DEFAULT 0,
    InstallationAmount  REAL    NOT NULL ON CONFLICT REPLACE DEFAULT 0,
    SalePaymentStatus   TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    Activity            TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    CreatedDate         TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate     TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT CURRENT_TIMESTAMP,
    CreatedBy           TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT '',
    UpdatedBy           TEXT    NOT NULL ON CONFLICT REPLACE DEFAULT ''
);

-- CustomerComplainService (alias cc).
CREATE TABLE IF NOT EXISTS CustomerComplains (
    Id                   INTEGER PRIMARY KEY AUTOINCREMENT,
    CustomerId           INTEGER DEFAULT 0,          -- CustomerOrSupplier.Id
    ComplainType         TEXT    NOT NULL DEFAULT '',
    VehicleNo            TEXT    NOT NULL DEFAULT '',
    ComplainDate         INTEGER DEFAULT 0,          -- unix seconds
    AssignTo             INTEGER DEFAULT 0,          -- Employee.Id, 0 = unassigned
    AssignDate           INTEGER DEFAULT 0,          -- unix seconds
    Status               TEXT    NOT NULL DEFAULT '',
    Heading              TEXT    NOT NULL DEFAULT '',
    ResolvedDate         INTEGER DEFAULT 0,          -- unix seconds
    ComplainsDescription TEXT    NOT NULL DEFAULT '',
    CreatedDate          TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate      TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreatedBy            TEXT    NOT NULL DEFAULT '',
    UpdatedBy            TEXT    NOT NULL DEFAULT ''
);

-- CustomerComplainLogService (alias cl): work log of a complain.
CREATE TABLE IF NOT EXISTS ComplainLog (
    Id              INTEGER PRIMARY KEY AUTOINCREMENT,
    ComplainId      INTEGER DEFAULT 0,               -- CustomerComplains.Id
    LogDate         INTEGER DEFAULT 0,               -- unix seconds
    AssignedTo      INTEGER DEFAULT 0,               -- Employee.Id
    ComplainWorkLog TEXT    NOT NULL DEFAULT '',
    CreatedDate     TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    LastUpdatedDate TEXT    NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreatedBy       TEXT    NOT NULL DEFAULT '',
    UpdatedBy       TEXT    NOT NULL DEFAULT ''
);

------------------------------------------------------------------------------------------------
-- Seed data
------------------------------------------------------------------------------------------------

-- Indian states and union territories with their GST state codes (the TIN prefix is the same
-- two digits). getAllState orders by CreatedDate DESC, so each row gets a CreatedDate one second
-- older than the previous one: the combos then list the names alphabetically.
INSERT INTO State (Name, StateCode, TIN, Type, CreatedDate, LastModifiedDate)
SELECT column2, column3, column3, column4,
       datetime('now', '-' || column1 || ' seconds'),
       datetime('now', '-' || column1 || ' seconds')
FROM (VALUES
    ( 1, 'Andaman and Nicobar Islands',              '35', 'UT'),
    ( 2, 'Andhra Pradesh',                           '37', 'State'),
    ( 3, 'Arunachal Pradesh',                        '12', 'State'),
    ( 4, 'Assam',                                    '18', 'State'),
    ( 5, 'Bihar',                                    '10', 'State'),
    ( 6, 'Chandigarh',                               '04', 'UT'),
    ( 7, 'Chhattisgarh',                             '22', 'State'),
    ( 8, 'Dadra and Nagar Haveli and Daman and Diu', '26', 'UT'),
    ( 9, 'Delhi',                                    '07', 'UT'),
    (10, 'Goa',                                      '30', 'State'),
    (11, 'Gujarat',                                  '24', 'State'),
    (12, 'Haryana',                                  '06', 'State'),
    (13, 'Himachal Pradesh',                         '02', 'State'),
    (14, 'Jammu and Kashmir',                        '01', 'UT'),
    (15, 'Jharkhand',                                '20', 'State'),
    (16, 'Karnataka',                                '29', 'State'),
    (17, 'Kerala',                                   '32', 'State'),
    (18, 'Ladakh',                                   '38', 'UT'),
    (19, 'Lakshadweep',                              '31', 'UT'),
    (20, 'Madhya Pradesh',                           '23', 'State'),
    (21, 'Maharashtra',                              '27', 'State'),
    (22, 'Manipur',                                  '14', 'State'),
    (23, 'Meghalaya',                                '17', 'State'),
    (24, 'Mizoram',                                  '15', 'State'),
    (25, 'Nagaland',                                 '13', 'State'),
    (26, 'Odisha',                                   '21', 'State'),
    (27, 'Puducherry',                               '34', 'UT'),
    (28, 'Punjab',                                   '03', 'State'),
    (29, 'Rajasthan',                                '08', 'State'),
    (30, 'Sikkim',                                   '11', 'State'),
    (31, 'Tamil Nadu',                               '33', 'State'),
    (32, 'Telangana',                                '36', 'State'),
    (33, 'Tripura',                                  '16', 'State'),
    (34, 'Uttar Pradesh',                            '09', 'State'),
    (35, 'Uttarakhand',                              '05', 'State'),
    (36, 'West Bengal',                              '19', 'State')
)
WHERE NOT EXISTS (SELECT 1 FROM State);

-- The financial year (April to March) current when the database is created, e.g. Year 2026 /
-- '2026-2027' for any date from 1 April 2026 to 31 March 2027.
INSERT INTO IdAutoGenerator (Year, FinacialYear, CreatedDate, LastUpdatedDate)
SELECT fy, fy || '-' || (fy + 1), CURRENT_TIMESTAMP, CURRENT_TIMESTAMP
FROM (SELECT CAST(strftime('%Y', 'now', 'localtime') AS INTEGER)
             - (CAST(strftime('%m', 'now', 'localtime') AS INTEGER) < 4) AS fy)
WHERE NOT EXISTS (SELECT 1 FROM IdAutoGenerator);
