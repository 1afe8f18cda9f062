CREATE TABLE tbl_folders (
    f_id BIGINT IDENTITY(1,1) PRIMARY KEY,
    f_path NVARCHAR(MAX) NOT NULL,
    f_desc NVARCHAR(200) NULL
);
GO

CREATE TABLE tbl_movies (
    m_id BIGINT IDENTITY(1,1) PRIMARY KEY,
    m_name NVARCHAR(200) NOT NULL,
    m_year NVARCHAR(10) NULL,
    m_rating NVARCHAR(50) NULL,
    m_releasedate NVARCHAR(20) NULL,
    m_duration NVARCHAR(15) NULL,
    m_type BIT NOT NULL DEFAULT 0,
    m_writer NVARCHAR(200) NULL,
    m_country NVARCHAR(100) NULL,
    m_language NVARCHAR(100) NULL,
    m_imdbID NVARCHAR(20) NULL,
    m_plot NVARCHAR(500) NULL,
    m_imdbscore DECIMAL(3,1) NULL,
    m_myscore INT NULL,
    m_metascore INT NULL,
    m_rottenscore INT NULL,
    m_awards NVARCHAR(200) NULL,
    m_watched BIT NOT NULL DEFAULT 0,
    m_date DATETIME NULL,
    m_quality NVARCHAR(50) NULL,
    m_doublage BIT NOT NULL DEFAULT 0,
    m_doublelang BIT NOT NULL DEFAULT 0,
    m_isfavorite BIT NOT NULL DEFAULT 0,
    m_isschedule BIT NOT NULL DEFAULT 0,
    m_originalname NVARCHAR(200) NULL,
    m_originalplot NVARCHAR(500) NULL,
    m_source INT NULL,
    m_sourceid INT NULL,
    m_notes NVARCHAR(MAX) NULL,
    f_id BIGINT NULL REFERENCES tbl_folders (f_id)
);
GO

CREATE TABLE tbl_files (
    file_id BIGINT IDENTITY(1,1) PRIMARY KEY,
    file_path NVARCHAR(MAX) NOT NULL,
    file_desc NVARCHAR(100) NULL,
    file_se INT NULL,
    file_ep INT NULL,
    file_havesub BIT NOT NULL DEFAULT 0,
    file_watched BIT NOT NULL DEFAULT 0,
    m_id BIGINT NOT NULL REFERENCES tbl_movies (m_id) ON DELETE CASCADE
);
GO

CREATE TABLE tbl_actors (
    a_id BIGINT IDENTITY(1,1) PRIMARY KEY,
    a_name NVARCHAR(200) NOT NULL
);
GO

CREATE TABLE tbl_movie_actors (
    ma_id BIGINT IDENTITY(1,1) PRIMARY KEY,
    m_id BIGINT NOT NULL REFERENCES tbl_movies (m_id) ON DELETE CASCADE,
    a_id BIGINT NOT NULL REFERENCES tbl_actors (a_id) ON DELETE CASCADE
);
GO

CREATE TABLE tbl_directors (
    d_id BIGINT IDENTITY(1,1) PRIMARY KEY,
    d_name NVARCHAR(200) NOT NULL
);
GO

CREATE TABLE tbl_movie_directors (
    md_id BIGINT IDENTITY(1,1) PRIMARY KEY,
    m_id BIGINT NOT NULL REFERENCES tbl_movies (m_id) ON DELETE CASCADE,
    d_id BIGINT NOT NULL REFERENCES tbl_directors (d_id) ON DELETE CASCADE
);
GO

CREATE TABLE tbl_genres (
    g_id BIGINT IDENTITY(1,1) PRIMARY KEY,
    g_name NVARCHAR(100) NOT NULL
);
GO

CREATE TABLE tbl_movie_genres (
    mg_id BIGINT IDENTITY(1,1) PRIMARY KEY,
    m_id BIGINT NOT NULL REFERENCES tbl_movies (m_id) ON DELETE CASCADE,
    g_id BIGINT NOT NULL REFERENCES tbl_genres (g_id) ON DELETE CASCADE
);
GO

CREATE TABLE tbl_collection (
    c_id BIGINT IDENTITY(1,1) PRIMARY KEY,
    c_name NVARCHAR(200) NOT NULL
);
GO

CREATE TABLE tbl_collection_movies (
    cm_id BIGINT IDENTITY(1,1) PRIMARY KEY,
    c_id BIGINT NOT NULL REFERENCES tbl_collection (c_id) ON DELETE CASCADE,
    m_id BIGINT NOT NULL REFERENCES tbl_movies (m_id) ON DELETE CASCADE
);
GO

CREATE TABLE tbl_downloadlist (
    dl_id BIGINT IDENTITY(1,1) PRIMARY KEY,
    dl_title NVARCHAR(200) NOT NULL,
    dl_link NVARCHAR(MAX) NULL,
    dl_filesize NVARCHAR(50) NULL
);
GO

CREATE VIEW vw_file AS
SELECT tbl_files.file_id, tbl_files.m_id, CONCAT(tbl_folders.f_path, tbl_files.file_path) AS path
FROM tbl_files
INNER JOIN tbl_movies ON tbl_movies.m_id = tbl_files.m_id
INNER JOIN tbl_folders ON tbl_folders.f_id = tbl_movies.f_id;
GO

CREATE VIEW vw_genres AS
SELECT tbl_movie_genres.m_id, tbl_genres.g_id, tbl_genres.g_name
FROM tbl_movie_genres
INNER JOIN tbl_genres ON tbl_genres.g_id = tbl_movie_genres.g_id;
GO

CREATE VIEW vw_directors AS
SELECT tbl_movie_directors.m_id, tbl_directors.d_id, tbl_directors.d_name
FROM tbl_movie_directors
INNER JOIN tbl_directors ON tbl_directors.d_id = tbl_movie_directors.d_id;
GO
