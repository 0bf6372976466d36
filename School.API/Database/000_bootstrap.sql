-- Shared pieces for the PostgreSQL functions that stand for the data layer's stored procedures
-- (served through stubs/SqlServer; its Program.cs tells the calling convention). Loaded first.

-- SQL Server's tinyint (0 to 255), which PostgreSQL lacks: for SqlDbType.TinyInt arguments and columns.
-- A tinyint argument receives the client's value as smallint; a tinyint result column comes back as smallint.
DO $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM pg_type WHERE typname = 'tinyint') THEN
        CREATE DOMAIN tinyint AS smallint CHECK (VALUE BETWEEN 0 AND 255);
    END IF;
END
$$;
