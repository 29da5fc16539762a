CREATE TABLE "AdjecentZCTAs" (
    "id" integer NOT NULL,
    "baseZCTA" text NOT NULL,
    "AdjZCTA" text NOT NULL,
    PRIMARY KEY ("id", "baseZCTA", "AdjZCTA")
);

CREATE TABLE "Customers" (
    "CustomerID" text NOT NULL,
    "CompanyName" text NOT NULL,
    "ContactName" text,
    "ContactTitle" text,
    "Address" text,
    "City" text,
    "Region" text,
    "PostalCode" text,
    "Country" text,
    "Phone" text,
    "Fax" text,
    PRIMARY KEY ("CustomerID", "CompanyName")
);

CREATE TABLE "Events" (
    "EventID" integer NOT NULL,
    "EventName" text,
    "EventDt" timestamp NOT NULL,
    "City" text NOT NULL,
    "State" text,
    "Venue" text,
    "PresenterID" integer,
    "RegCt" integer,
    "Status" text,
    "zcta" text,
    PRIMARY KEY ("EventID", "EventDt", "City")
);

CREATE TABLE "MSAMEvents" (
    "id" integer NOT NULL,
    "WWEID" bigint,
    "StartDate" timestamp,
    "EventType" text,
    "City" text,
    "State" text,
    "Area" text,
    "Region" text,
    "Venue" text,
    "VenueAddress" text,
    "VenueCity" text,
    "VenueState" text,
    "VenueZip" text,
    "Presenter" text,
    "BackupPresenter" text,
    "Registered" integer,
    "Tier" text,
    "Lat" numeric,
    "Long" numeric,
    PRIMARY KEY ("id")
);

CREATE TABLE "Presenters" (
    "PresenterID" integer NOT NULL,
    "PresenterName" text NOT NULL,
    "Title" text,
    "ImageURL" text,
    "District" text,
    PRIMARY KEY ("PresenterID", "PresenterName")
);

CREATE TABLE "zctas" (
    "id" smallint NOT NULL,
    "zcta" text NOT NULL,
    "cLongitude" numeric NOT NULL,
    "cLatitude" numeric NOT NULL,
    PRIMARY KEY ("id", "zcta", "cLongitude", "cLatitude")
);
