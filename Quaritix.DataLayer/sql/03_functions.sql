-- Quaritix functions: dbo.SYS_Split and the stored procedures behind the EF function imports, as
-- PostgreSQL functions returning tables. Parameter names are the SQL Server ones without '@'; result
-- columns are quoted in the case of the result types' properties.
SET search_path = dbo, public;

-- Splits a delimited list of ids ("3,7") into rows of ITEM; parts that are no integers are skipped.
CREATE FUNCTION dbo.SYS_Split(list text, delim text) RETURNS TABLE (ITEM integer)
LANGUAGE sql IMMUTABLE AS $$
  SELECT CAST(btrim(s) AS integer) FROM unnest(string_to_array(list, delim)) AS s WHERE btrim(s) ~ '^-?[0-9]+$'
$$;

-- Full-text style match used by the search procedures: "w1 or w2" matches any word, "w1 and w2" every
-- word, "\"*some words*\"" or a single word the text as written; case is ignored.
CREATE FUNCTION dbo.FT_Match(doc text, expr text) RETURNS boolean
LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE
    WHEN doc IS NULL OR COALESCE(btrim(expr, ' "*'), '') = '' THEN false
    WHEN expr ~* '\s+or\s+' THEN EXISTS (
      SELECT 1 FROM regexp_split_to_table(expr, '\s+or\s+', 'i') AS w
      WHERE btrim(w, ' "*') <> '' AND doc ILIKE '%' || btrim(w, ' "*') || '%')
    ELSE NOT EXISTS (
      SELECT 1 FROM regexp_split_to_table(expr, '\s+and\s+', 'i') AS w
      WHERE btrim(w, ' "*') <> '' AND doc NOT ILIKE '%' || btrim(w, ' "*') || '%')
  END
$$;

-- The category and its ancestors up to the root, the category first (LEVEL 0).
CREATE FUNCTION dbo.CategoryChain(categoryid integer) RETURNS TABLE (ID integer, NAME text, PARENTID integer, LEVEL integer)
LANGUAGE sql STABLE AS $$
  WITH RECURSIVE up (ID, NAME, PARENTID, LEVEL) AS (
    SELECT c.ID, c.NAME, c.PARENTID, 0 FROM dbo.CON_CATEGORY c WHERE c.ID = $1
    UNION ALL
    SELECT p.ID, p.NAME, p.PARENTID, up.LEVEL + 1 FROM up JOIN dbo.CON_CATEGORY p ON p.ID = up.PARENTID WHERE up.LEVEL < 100)
  SELECT ID, NAME, PARENTID, LEVEL FROM up
$$;

-- Route table of a category: one row per category on the way to the root with its PARENTID, so the
-- rows name every ancestor (and a null for the root).
CREATE FUNCTION dbo.PRC_GETCATEGORYROUTETABLE(categoryid integer) RETURNS TABLE ("ParentId" integer)
LANGUAGE sql STABLE AS $$
  SELECT ch.PARENTID FROM dbo.CategoryChain($1) ch ORDER BY ch.LEVEL
$$;

-- Route of a category from itself up to its root: ID, NAME, PARENTID.
CREATE FUNCTION dbo.PRC_GetCategoryRoutes(categoryid integer) RETURNS TABLE ("ID" integer, "NAME" text, "PARENTID" integer)
LANGUAGE sql STABLE AS $$
  SELECT ch.ID, ch.NAME, ch.PARENTID FROM dbo.CategoryChain($1) ch ORDER BY ch.LEVEL
$$;

-- Main category of a content: ParentId is the parent of the content's category.
CREATE FUNCTION dbo.PRC_GETCONTENTMAINCATEGORYID(contentid integer) RETURNS TABLE ("ParentId" integer)
LANGUAGE sql STABLE AS $$
  SELECT ct.PARENTID FROM dbo.CON_CONTENT c JOIN dbo.CON_CATEGORY ct ON ct.ID = c.CATEGORYID WHERE c.ID = $1
$$;

-- Categories of the active contents matching the search expression, limited to the tree under
-- CATEGORYID and under SUBCATEGORYID when they are given.
CREATE FUNCTION dbo.SP_ContentSearch(categoryid integer, subcategoryid integer, aranan text) RETURNS TABLE ("CATEGORYID" integer)
LANGUAGE sql STABLE AS $$
  SELECT DISTINCT c.CATEGORYID FROM dbo.CON_CONTENT c
  WHERE c.ACTIVE = true AND dbo.FT_Match(COALESCE(c.PUREBODY, c.BODY), $3)
    AND ($1 IS NULL OR EXISTS (SELECT 1 FROM dbo.CategoryChain(c.CATEGORYID) ch WHERE ch.ID = $1))
    AND ($2 IS NULL OR EXISTS (SELECT 1 FROM dbo.CategoryChain(c.CATEGORYID) ch WHERE ch.ID = $2))
  ORDER BY c.CATEGORYID
$$;

-- Magazine articles whose text or subject matches the search expression.
CREATE FUNCTION dbo.SP_MagazineSearch(aranan text) RETURNS TABLE ("SUBJECT" text, "YEAR" integer, "MONTH" integer, "MAGAZINEID" integer, "ARTICLEID" integer)
LANGUAGE sql STABLE AS $$
  SELECT ma.SUBJECT, m.YEAR, m.MONTH, m.ID, ma.ID FROM dbo.MGZ_MAGAZINEARTICLEINDEX ma JOIN dbo.MGZ_MAGAZINE m ON m.ID = ma.MAGAZINEID
  WHERE m.ACTIVE = true AND dbo.FT_Match(COALESCE(ma.SUBJECT, '') || ' ' || COALESCE(ma.PUREBODY, ''), $1)
  ORDER BY m.YEAR DESC, m.MONTH DESC, ma.ID
$$;

-- Magazine articles whose subject (caption) contains the text.
CREATE FUNCTION dbo.SP_MAGAZINE_SEARCH_CAPTION(text text) RETURNS TABLE ("SUBJECT" text, "YEAR" integer, "MONTH" integer, "MAGAZINEID" integer, "ARTICLEID" integer)
LANGUAGE sql STABLE AS $$
  SELECT ma.SUBJECT, m.YEAR, m.MONTH, m.ID, ma.ID FROM dbo.MGZ_MAGAZINEARTICLE ma JOIN dbo.MGZ_MAGAZINE m ON m.ID = ma.MAGAZINEID
  WHERE m.ACTIVE = true AND COALESCE($1, '') <> '' AND ma.SUBJECT ILIKE '%' || $1 || '%'
  ORDER BY m.YEAR DESC, m.MONTH DESC, ma.ID
$$;

-- Magazine articles of one author (ID = MGZ_MAGAZINEAUTHOR.ID).
CREATE FUNCTION dbo.SP_SEARCH_MAGAZINEWRITER(id integer) RETURNS TABLE ("SUBJECT" text, "YEAR" integer, "MONTH" integer, "MAGAZINEID" integer, "ARTICLEID" integer)
LANGUAGE sql STABLE AS $$
  SELECT ma.SUBJECT, m.YEAR, m.MONTH, m.ID, ma.ID FROM dbo.MGZ_MAGAZINEARTICLEAUTHOR maa
  JOIN dbo.MGZ_MAGAZINEARTICLE ma ON ma.ID = maa.MAGAZINEARTICLEID JOIN dbo.MGZ_MAGAZINE m ON m.ID = ma.MAGAZINEID
  WHERE maa.MAGAZINEAUTHORID = $1 AND m.ACTIVE = true
  ORDER BY m.YEAR DESC, m.MONTH DESC, ma.ID
$$;

-- Older search procedures kept for their function imports (no caller): the same searches as
-- SP_ContentSearch and SP_MagazineSearch.
CREATE FUNCTION dbo.SP_SEARCH(searchparam text, categoryid integer) RETURNS TABLE ("CATEGORYID" integer)
LANGUAGE sql STABLE AS $$
  SELECT s."CATEGORYID" FROM dbo.SP_ContentSearch($2, NULL, $1) s
$$;

CREATE FUNCTION dbo.SP_SEARCH2(text text, categoryid integer, subcategoryid integer) RETURNS TABLE ("CATEGORYID" integer)
LANGUAGE sql STABLE AS $$
  SELECT s."CATEGORYID" FROM dbo.SP_ContentSearch($2, $3, $1) s
$$;

CREATE FUNCTION dbo.SP_MAGAZINE_SEARCH(text text) RETURNS TABLE ("SUBJECT" text, "YEAR" integer, "MONTH" integer, "MAGAZINEID" integer, "ARTICLEID" integer)
LANGUAGE sql STABLE AS $$
  SELECT * FROM dbo.SP_MagazineSearch($1)
$$;
