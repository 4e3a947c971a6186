-- Document Manager tables. Tab 1 is the Default tab: documents of a deleted or unknown tab go there.
create table if not exists dmtab (
    dtab_id int not null auto_increment primary key,
    dtab_name varchar(255) not null,
    dtab_displayname varchar(255) not null default '',
    dtab_description varchar(255) not null default '',
    dtab_isprotected tinyint(1) not null default 0,
    dtab_index int not null default 0,
    dtab_origid varchar(50) not null default '',
    dtab_pelnomex varchar(50) not null default '0'
);

insert ignore into dmtab (dtab_id, dtab_name, dtab_displayname, dtab_description, dtab_isprotected, dtab_index)
values (1, 'Default', 'Default', 'Default tab', 1, 0);

create table if not exists dmdoc (
    ddoc_id int not null auto_increment primary key,
    ddoc_patid varchar(50) not null,
    ddoc_tabid int not null default 1,
    ddoc_name varchar(255) not null,
    ddoc_description text,
    ddoc_dateadded varchar(50) not null default '',
    ddoc_lastmodified varchar(50) not null default '',
    ddoc_user varchar(100) not null default ''
);

create table if not exists dmform (
    dfrm_id int not null auto_increment primary key,
    dfrm_name varchar(255) not null,
    dfrm_description text,
    dfrm_dateadded varchar(50) not null default '',
    dfrm_lastmodified varchar(50) not null default '',
    dfrm_copytoall tinyint(1) not null default 0
);
