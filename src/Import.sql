-- Import: the SQLite database, schema and seed rows. The program makes Import.db from this script
-- where the file is missing; `sqlite3 Import.db < Import.sql` does the same by hand.
-- Real numbers are declared DOUBLE, which SQLite stores like REAL (REAL affinity); but
-- Mono.Data.Sqlite reads a column declared REAL as System.Single (about 7 digits), and one
-- declared DOUBLE as System.Double.
BEGIN TRANSACTION;

-- Import files. The columns after File_Num are those of file_details.InsertUpdate.
CREATE TABLE tbl_CAI_Files (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    File_Num TEXT UNIQUE,
    Supplier_ID INTEGER,
    A_O TEXT,
    Weight DOUBLE,
    Volume DOUBLE,
    Buy_Condition TEXT,
    Pay_Condition TEXT,
    Currency_Val INTEGER,
    Tubin DOUBLE,
    Calc_Type TEXT,
    Box TEXT,
    International_Cost DOUBLE,
    Fuel_Cost DOUBLE,
    Security_Cost DOUBLE,
    Land_Abroad_Cost DOUBLE,
    Other_abroad_Cost DOUBLE,
    Bank_Commision DOUBLE,
    Bank_Cost DOUBLE,
    Other_country_Cost DOUBLE,
    Customs_Cost DOUBLE,
    Standards_Institute DOUBLE,
    Physical_Check DOUBLE,
    Landing_Transport DOUBLE,
    Premium DOUBLE,
    Mmn DOUBLE,
    Porterage DOUBLE,
    Customs DOUBLE,
    Maam DOUBLE,
    Tma DOUBLE,
    Buy_Percent DOUBLE,
    Computer_cost DOUBLE,
    Security_Fee DOUBLE,
    Supervision_Fee DOUBLE,
    Other_Fee DOUBLE,
    Collection DOUBLE,
    Density DOUBLE,
    Terminal_Cost DOUBLE,
    Communication DOUBLE,
    Delivery_Command DOUBLE,
    Computing_Cost DOUBLE,
    cur_international_delivery INTEGER,
    cur_fuel INTEGER,
    cur_security INTEGER,
    cur_delivery_abroad INTEGER,
    cur_other INTEGER,
    cur_thc_a INTEGER,
    cur_thc_i INTEGER,
    delivery_unit DOUBLE,
    num_boxes DOUBLE,
    tashtit DOUBLE,
    return_payment DOUBLE,
    partial_LCL DOUBLE,
    tubin_units DOUBLE,
    order_num TEXT,
    bituach DOUBLE,
    katzuv DOUBLE,
    katzuv_alp DOUBLE,
    katzuv_aly DOUBLE,
    THC_a DOUBLE,
    THC_i DOUBLE,
    Supplier_Name TEXT
);

-- Suppliers with their defaults (trade term, payment term, currency) and freight prices: air per
-- kg, LCL per ton, FCL per container.
CREATE TABLE tbl_Suppliers (
    Supplier_ID INTEGER PRIMARY KEY,
    Supplier_Name TEXT,
    Country TEXT,
    Address TEXT,
    Phone TEXT,
    Fax TEXT,
    Email TEXT,
    Incoterms TEXT,
    Pay_Type TEXT,
    Currency_def INTEGER,
    Air_Delivery_Amount DOUBLE,
    LCL_Price DOUBLE,
    FCL_20 DOUBLE,
    FCL_40 DOUBLE,
    FCL_HC_40 DOUBLE,
    FCL_Other20 DOUBLE,
    FCL_Other40 DOUBLE
);

-- Lookup tables, by TableID: 1 trade terms, 2 payment terms, 3 currencies (FieldName2 the rate
-- in shekels), 4 modes, 5 VAT percent, 6 porterage and 7 infrastructure fee per container in
-- shekels, 8 the wharf fee (AssistTableValueID the percent of CIF, FieldName1 the amount per kg).
CREATE TABLE tbl_AssistTablesValues_new (
    TableID INTEGER,
    AssistTableValueID TEXT,
    FieldName1 TEXT,
    FieldName2 TEXT
);

-- Port return bands by customs value; CIF_High 0 means no upper bound.
CREATE TABLE tbl_pay_returns (
    CIF_Low DOUBLE,
    CIF_High DOUBLE,
    "Return" DOUBLE
);

INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (1, 'EXW', 'Ex Works');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (1, 'FCA', 'Free Carrier');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (1, 'FAS', 'Free Alongside Ship');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (1, 'FOB', 'Free On Board');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (1, 'CFR', 'Cost and Freight');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (1, 'CIF', 'Cost, Insurance and Freight');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (1, 'CPT', 'Carriage Paid To');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (1, 'CIP', 'Carriage and Insurance Paid To');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (1, 'DAT', 'Delivered at Terminal');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (1, 'DAP', 'Delivered at Place');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (1, 'DDU', 'Delivered Duty Unpaid');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (1, 'DDP', 'Delivered Duty Paid');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (1, 'DAF', 'Delivered at Frontier');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (1, 'DES', 'Delivered Ex Ship');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (1, 'DEQ', 'Delivered Ex Quay');

INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (2, '1', 'מזומן');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (2, '2', 'שוטף+30');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (2, '3', 'שוטף+60');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (2, '4', 'מכתב אשראי');

INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1, FieldName2) VALUES (3, '1', 'דולר', '3.65');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1, FieldName2) VALUES (3, '2', 'יורו', '3.95');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1, FieldName2) VALUES (3, '3', 'דולר ספנות', '3.7');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1, FieldName2) VALUES (3, '4', 'יורו ספנות', '4.0');

INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (4, 'A', 'אוויר');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (4, 'O', 'ים');

INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (5, '1', '18');

INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (6, '20', '850');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (6, '40', '1150');

INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (7, '20', '420');
INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (7, '40', '640');

INSERT INTO tbl_AssistTablesValues_new (TableID, AssistTableValueID, FieldName1) VALUES (8, '2', '0.1');

INSERT INTO tbl_pay_returns (CIF_Low, CIF_High, "Return") VALUES (0, 50000, 150);
INSERT INTO tbl_pay_returns (CIF_Low, CIF_High, "Return") VALUES (50000.01, 200000, 300);
INSERT INTO tbl_pay_returns (CIF_Low, CIF_High, "Return") VALUES (200000.01, 0, 500);

INSERT INTO tbl_Suppliers (Supplier_ID, Supplier_Name, Country, Address, Phone, Fax, Email, Incoterms, Pay_Type, Currency_def, Air_Delivery_Amount, LCL_Price, FCL_20, FCL_40, FCL_HC_40, FCL_Other20, FCL_Other40)
    VALUES (1, 'Shenzhen Bright Lighting Co.', 'סין', '18 Xixiang Road, Bao''an, Shenzhen', '+86 755 2660 1234', '+86 755 2660 1235', 'sales@brightlighting.example', 'FOB', '2', 1, 3.5, 85, 1800, 3200, 3400, 2000, 3500);
INSERT INTO tbl_Suppliers (Supplier_ID, Supplier_Name, Country, Address, Phone, Fax, Email, Incoterms, Pay_Type, Currency_def, Air_Delivery_Amount, LCL_Price, FCL_20, FCL_40, FCL_HC_40, FCL_Other20, FCL_Other40)
    VALUES (2, 'Keller Maschinenbau GmbH', 'גרמניה', 'Industriestrasse 12, Stuttgart', '+49 711 480 2200', '+49 711 480 2299', 'export@keller.example', 'EXW', '3', 2, 2.8, 95, 1500, 2700, 2900, 1700, 3000);
INSERT INTO tbl_Suppliers (Supplier_ID, Supplier_Name, Country, Address, Phone, Fax, Email, Incoterms, Pay_Type, Currency_def, Air_Delivery_Amount, LCL_Price, FCL_20, FCL_40, FCL_HC_40, FCL_Other20, FCL_Other40)
    VALUES (3, 'Anatolia Textiles Ltd', 'טורקיה', 'Organize Sanayi Bolgesi 7, Bursa', '+90 224 243 1100', '+90 224 243 1101', 'info@anatoliatextiles.example', 'CIF', '1', 1, 1.9, 60, 900, 1600, 1750, 1000, 1800);

COMMIT;
