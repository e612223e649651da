-- Schema of the ServiceAnalytics database (SQLite).
CREATE TABLE QueryParams (
    p_id nvarchar(2) NOT NULL PRIMARY KEY,
    title nvarchar(64) NOT NULL,
    long_description nvarchar(256) NULL
);

CREATE TABLE RawReports (
    r_id int NOT NULL PRIMARY KEY,
    qString text NOT NULL,
    user_id text NULL,
    session_id text NULL
);

CREATE TABLE ParsedReports (
    hit_id int NOT NULL PRIMARY KEY,
    r_id int NOT NULL REFERENCES RawReports (r_id),
    p_id nvarchar(2) NOT NULL,
    p_value nvarchar(2048) NOT NULL,
    hit_time datetime NOT NULL,
    record_time datetime NULL
);

-- vCounters is a view whose source query is not part of this code: a table with its columns.
CREATE TABLE vCounters (
    r_id int NOT NULL,
    p_id nvarchar(2) NOT NULL,
    ParamValue nvarchar(2048) NOT NULL,
    EventName text NULL,
    EventValue text NULL,
    SpecificEventValue text NULL,
    EventTime datetime NULL,
    NavUri text NULL,
    PRIMARY KEY (r_id, p_id, ParamValue)
);
