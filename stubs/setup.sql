-- SQL Server stand-in: sets up the PostgreSQL side. A login role, the databases master, Shop and
-- Library, two small sample schemas, and the few SQL Server catalog views that the program's
-- T-SQL reads (sys.databases in master, sys.tables and sys.views in each database), over each
-- database's own objects only. Safe to run again; run it as postgres.
\set ON_ERROR_STOP on
\set catalog 'CREATE SCHEMA IF NOT EXISTS sys; CREATE OR REPLACE VIEW sys.tables AS SELECT table_name::text AS name FROM information_schema.tables WHERE table_schema = ''public'' AND table_type = ''BASE TABLE''; CREATE OR REPLACE VIEW sys.views AS SELECT table_name::text AS name FROM information_schema.tables WHERE table_schema = ''public'' AND table_type = ''VIEW'';'

SELECT 'CREATE ROLE sphelper LOGIN PASSWORD ''sphelper'''
  WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'sphelper') \gexec
SELECT format('CREATE DATABASE %I OWNER sphelper', d) FROM unnest(ARRAY['master', 'Shop', 'Library']) d
  WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = d) \gexec

\c master
SET ROLE sphelper;
:catalog
CREATE OR REPLACE VIEW sys.databases AS
  SELECT datname::text AS name FROM pg_database WHERE NOT datistemplate AND datname <> 'postgres';

-- Column types are those whose names T-SQL also takes, so a generated script runs on SQL Server.
\c Shop
SET ROLE sphelper;
:catalog
CREATE TABLE IF NOT EXISTS "Customers" (
  "CustomerID" character(5) PRIMARY KEY,
  "CompanyName" character varying(40) NOT NULL,
  "Country" character varying(15) DEFAULT 'USA',
  "Phone" character varying(24)
);
CREATE TABLE IF NOT EXISTS "Products" (
  "ProductID" integer PRIMARY KEY,
  "ProductName" character varying(40) NOT NULL,
  "UnitPrice" money DEFAULT 0,
  "Discontinued" smallint NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS "Orders" (
  "OrderID" integer PRIMARY KEY,
  "CustomerID" character(5) REFERENCES "Customers",
  "OrderDate" date,
  "ShipName" character varying(40)
);
CREATE TABLE IF NOT EXISTS "Order Details" (
  "OrderID" integer NOT NULL REFERENCES "Orders",
  "ProductID" integer NOT NULL REFERENCES "Products",
  "Unit Price" money NOT NULL,
  "Quantity" smallint NOT NULL DEFAULT 1,
  "Discount" real NOT NULL DEFAULT 0,
  PRIMARY KEY ("OrderID", "ProductID")
);
CREATE OR REPLACE VIEW "Order Totals" AS
  SELECT "OrderID", sum("Unit Price" * "Quantity") AS "Total" FROM "Order Details" GROUP BY "OrderID";
CREATE OR REPLACE VIEW "Customer List" AS
  SELECT "CustomerID", "CompanyName", "Country" FROM "Customers";

\c Library
SET ROLE sphelper;
:catalog
CREATE TABLE IF NOT EXISTS "Authors" (
  "AuthorID" integer PRIMARY KEY,
  "Name" character varying(60) NOT NULL
);
CREATE TABLE IF NOT EXISTS "Books" (
  "ISBN" character(13) PRIMARY KEY,
  "Title" character varying(120) NOT NULL,
  "AuthorID" integer REFERENCES "Authors",
  "Notes" text
);
CREATE OR REPLACE VIEW "Book Titles" AS
  SELECT "ISBN", "Title" FROM "Books";
