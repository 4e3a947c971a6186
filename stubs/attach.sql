-- Stand-in for the practice program's own MySQL table of attached files, which the
-- Maintenance Manager's import reads (Pelnomex.Data.MySql.DoPowerChartImport).
create table if not exists attach (
    patid varchar(50),
    filename varchar(255),
    descript varchar(255)
);
