-- Stand-in for Microsoft SQL Server: functions, operators, casts and a domain that let PostgreSQL accept the
-- SQL Server forms the stand-in (stubs/SqlServer) passes through after rewriting T-SQL.
-- Loaded by scripts/db.sh as the superuser into the quaritix database; safe to run again.

-- tinyint columns: the stand-in sends columns of this domain to the client as SQL Server tinyint
DO $$BEGIN
  CREATE DOMAIN public.tinyint AS smallint CHECK (VALUE BETWEEN 0 AND 255);
EXCEPTION WHEN duplicate_object THEN NULL;
END$$;

-- bit assigned 1/0: integer <-> boolean casts usable in INSERT/UPDATE assignments
UPDATE pg_cast SET castcontext = 'a'
 WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype AND castcontext = 'e';
UPDATE pg_cast SET castcontext = 'a'
 WHERE castsource = 'boolean'::regtype AND casttarget = 'integer'::regtype AND castcontext = 'e';

-- bit compared with 1/0: boolean = integer, integer = boolean, and <>
CREATE OR REPLACE FUNCTION public.ss_bool_eq_int(boolean, integer) RETURNS boolean
  LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE OR REPLACE FUNCTION public.ss_int_eq_bool(integer, boolean) RETURNS boolean
  LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) = $2';
CREATE OR REPLACE FUNCTION public.ss_bool_ne_int(boolean, integer) RETURNS boolean
  LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE OR REPLACE FUNCTION public.ss_int_ne_bool(integer, boolean) RETURNS boolean
  LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) <> $2';
-- string + string, datetime +/- days
CREATE OR REPLACE FUNCTION public.ss_text_plus(text, text) RETURNS text
  LANGUAGE sql IMMUTABLE AS 'SELECT $1 || $2';
CREATE OR REPLACE FUNCTION public.ss_ts_plus_int(timestamp, integer) RETURNS timestamp
  LANGUAGE sql IMMUTABLE AS 'SELECT $1 + make_interval(days => $2)';
CREATE OR REPLACE FUNCTION public.ss_ts_minus_int(timestamp, integer) RETURNS timestamp
  LANGUAGE sql IMMUTABLE AS 'SELECT $1 - make_interval(days => $2)';

DO $$BEGIN
  CREATE OPERATOR public.= (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.ss_bool_eq_int, COMMUTATOR = =, NEGATOR = <>);
EXCEPTION WHEN duplicate_function OR duplicate_object THEN NULL;
END$$;
DO $$BEGIN
  CREATE OPERATOR public.= (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = public.ss_int_eq_bool, COMMUTATOR = =, NEGATOR = <>);
EXCEPTION WHEN duplicate_function OR duplicate_object THEN NULL;
END$$;
DO $$BEGIN
  CREATE OPERATOR public.<> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.ss_bool_ne_int, COMMUTATOR = <>, NEGATOR = =);
EXCEPTION WHEN duplicate_function OR duplicate_object THEN NULL;
END$$;
DO $$BEGIN
  CREATE OPERATOR public.<> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = public.ss_int_ne_bool, COMMUTATOR = <>, NEGATOR = =);
EXCEPTION WHEN duplicate_function OR duplicate_object THEN NULL;
END$$;
DO $$BEGIN
  CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = public.ss_text_plus);
EXCEPTION WHEN duplicate_function OR duplicate_object THEN NULL;
END$$;
DO $$BEGIN
  CREATE OPERATOR public.+ (LEFTARG = timestamp, RIGHTARG = integer, FUNCTION = public.ss_ts_plus_int);
EXCEPTION WHEN duplicate_function OR duplicate_object THEN NULL;
END$$;
DO $$BEGIN
  CREATE OPERATOR public.- (LEFTARG = timestamp, RIGHTARG = integer, FUNCTION = public.ss_ts_minus_int);
EXCEPTION WHEN duplicate_function OR duplicate_object THEN NULL;
END$$;

-- current date and time, new ids
CREATE OR REPLACE FUNCTION public.getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT localtimestamp';
CREATE OR REPLACE FUNCTION public.sysdatetime() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT localtimestamp';
CREATE OR REPLACE FUNCTION public.getutcdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT timezone(''UTC'', now())';
CREATE OR REPLACE FUNCTION public.sysutcdatetime() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT timezone(''UTC'', now())';
CREATE OR REPLACE FUNCTION public.newid() RETURNS uuid LANGUAGE sql VOLATILE AS 'SELECT gen_random_uuid()';

-- strings: LEN ignores trailing spaces; CHARINDEX ignores case (SQL Server's default collation)
CREATE OR REPLACE FUNCTION public.len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))';
CREATE OR REPLACE FUNCTION public.datalength(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT octet_length($1)';
CREATE OR REPLACE FUNCTION public.charindex(text, text) RETURNS integer
  LANGUAGE sql IMMUTABLE AS 'SELECT strpos(lower($2), lower($1))';
CREATE OR REPLACE FUNCTION public.charindex(text, text, integer) RETURNS integer
  LANGUAGE sql IMMUTABLE AS
  'SELECT CASE WHEN $3 <= 1 THEN strpos(lower($2), lower($1))
               WHEN strpos(lower(substr($2, $3)), lower($1)) = 0 THEN 0
               ELSE strpos(lower(substr($2, $3)), lower($1)) + $3 - 1 END';
CREATE OR REPLACE FUNCTION public.replicate(text, integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT repeat($1, $2)';
CREATE OR REPLACE FUNCTION public.space(integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT repeat('' '', $1)';
CREATE OR REPLACE FUNCTION public.iif(boolean, anyelement, anyelement) RETURNS anyelement
  LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN $1 THEN $2 ELSE $3 END';
CREATE OR REPLACE FUNCTION public.iif(boolean, text, text) RETURNS text
  LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN $1 THEN $2 ELSE $3 END';

-- date parts: the stand-in turns DATEADD(day, ...) into dateadd('day', ...)
CREATE OR REPLACE FUNCTION public.ss_datepart_name(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE lower($1)
    WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year'
    WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter'
    WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month'
    WHEN 'dy' THEN 'dayofyear' WHEN 'y' THEN 'dayofyear'
    WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day'
    WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week'
    WHEN 'dw' THEN 'weekday' WHEN 'w' THEN 'weekday'
    WHEN 'hh' THEN 'hour' WHEN 'mi' THEN 'minute' WHEN 'n' THEN 'minute'
    WHEN 'ss' THEN 'second' WHEN 's' THEN 'second' WHEN 'ms' THEN 'millisecond'
    ELSE lower($1) END $$;

CREATE OR REPLACE FUNCTION public.dateadd(text, integer, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE public.ss_datepart_name($1)
    WHEN 'year' THEN $3 + make_interval(years => $2)
    WHEN 'quarter' THEN $3 + make_interval(months => 3 * $2)
    WHEN 'month' THEN $3 + make_interval(months => $2)
    WHEN 'week' THEN $3 + make_interval(weeks => $2)
    WHEN 'hour' THEN $3 + make_interval(hours => $2)
    WHEN 'minute' THEN $3 + make_interval(mins => $2)
    WHEN 'second' THEN $3 + make_interval(secs => $2)
    WHEN 'millisecond' THEN $3 + make_interval(secs => $2 / 1000.0)
    ELSE $3 + make_interval(days => $2) END $$;

CREATE OR REPLACE FUNCTION public.ss_week_number(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT floor(($1::date - date '1899-12-31') / 7.0)::integer $$;

CREATE OR REPLACE FUNCTION public.datediff(text, timestamp, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE public.ss_datepart_name($1)
    WHEN 'year' THEN (extract(year FROM $3) - extract(year FROM $2))::integer
    WHEN 'quarter' THEN ((extract(year FROM $3) * 4 + extract(quarter FROM $3)) - (extract(year FROM $2) * 4 + extract(quarter FROM $2)))::integer
    WHEN 'month' THEN ((extract(year FROM $3) * 12 + extract(month FROM $3)) - (extract(year FROM $2) * 12 + extract(month FROM $2)))::integer
    WHEN 'week' THEN public.ss_week_number($3) - public.ss_week_number($2)
    WHEN 'hour' THEN ((extract(epoch FROM date_trunc('hour', $3)) - extract(epoch FROM date_trunc('hour', $2))) / 3600)::integer
    WHEN 'minute' THEN ((extract(epoch FROM date_trunc('minute', $3)) - extract(epoch FROM date_trunc('minute', $2))) / 60)::integer
    WHEN 'second' THEN (extract(epoch FROM date_trunc('second', $3)) - extract(epoch FROM date_trunc('second', $2)))::integer
    WHEN 'millisecond' THEN ((extract(epoch FROM date_trunc('milliseconds', $3)) - extract(epoch FROM date_trunc('milliseconds', $2))) * 1000)::integer
    ELSE ($3::date - $2::date) END $$;

CREATE OR REPLACE FUNCTION public.datepart(text, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE public.ss_datepart_name($1)
    WHEN 'year' THEN extract(year FROM $2)::integer
    WHEN 'quarter' THEN extract(quarter FROM $2)::integer
    WHEN 'month' THEN extract(month FROM $2)::integer
    WHEN 'dayofyear' THEN extract(doy FROM $2)::integer
    WHEN 'week' THEN ((extract(doy FROM $2)::integer + extract(dow FROM date_trunc('year', $2))::integer - 1) / 7) + 1
    WHEN 'weekday' THEN extract(dow FROM $2)::integer + 1
    WHEN 'hour' THEN extract(hour FROM $2)::integer
    WHEN 'minute' THEN extract(minute FROM $2)::integer
    WHEN 'second' THEN floor(extract(second FROM $2))::integer
    WHEN 'millisecond' THEN (floor(extract(milliseconds FROM $2))::integer % 1000)
    ELSE extract(day FROM $2)::integer END $$;

CREATE OR REPLACE FUNCTION public.datename(text, timestamp) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE public.ss_datepart_name($1)
    WHEN 'month' THEN trim(to_char($2, 'Month'))
    WHEN 'weekday' THEN trim(to_char($2, 'Day'))
    ELSE public.datepart($1, $2)::text END $$;

CREATE OR REPLACE FUNCTION public.year(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(year FROM $1)::integer';
CREATE OR REPLACE FUNCTION public.month(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(month FROM $1)::integer';
CREATE OR REPLACE FUNCTION public.day(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(day FROM $1)::integer';
