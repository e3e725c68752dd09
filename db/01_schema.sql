-- Schema of the gate pass module: one schema per SQL Server catalog (SYRITIA, KPCREFTABLE).
create schema syritia;
create schema kpcreftable;
set search_path = syritia, public;

create table gatepass (gatepassno citext, cycleno citext, inoutwardno citext, scn citext, containerno citext,
  size integer, height integer, width integer, sealno citext, conttype citext, contstatus citext, fa citext,
  operator citext, drivernric citext, pmno citext, driver citext, checkinon timestamp(3), contagent citext,
  dateissue timestamp(3), checkedin boolean, gatetype citext, bookrefno citext, isdamage boolean,
  damageremark citext, ticketno citext, container_eta_time timestamp(3), autoin boolean, haulier citext,
  location citext, custregno citext, remark citext, vehicleno citext, vsl_id citext, voy_no citext,
  shipagent citext, tonnage double precision, mode citext);

create table transpt_req (ticketno citext, scn citext, book_ref_no citext, pm_no citext, driver_name citext,
  nric citext, gatetype citext, submitstatus citext, checkinon timestamp(3), updateddate timestamp(3),
  checkedin boolean, cont_eta_date timestamp(3), cont_eta_time timestamp(3), haulier citext,
  cont_no1 citext, cont_no2 citext, gatepassno citext, gatepassno2 citext, cont_no1_size citext,
  cont_no2_size citext, cont_type1 citext, cont_type2 citext, cont_status1 citext, cont_status2 citext,
  cont_seal1 citext, cont_seal2 citext, forward_agent citext, cont_tonnage numeric(18,4) not null default 0,
  is_dg boolean, dg_remark citext, is_fumigation boolean, is_customs boolean, is_refer boolean,
  is_restow boolean, is_stuffing boolean, is_transhipment boolean, temperature numeric(9,2), masterblno citext);

create table runningno (cycle integer, outward integer, gatepass integer);
insert into runningno values (0, 0, 0);

create function udf_getgatepassrunno() returns varchar(10) language sql as $$
  update syritia.runningno set gatepass = case when gatepass >= 9999 then 1 else gatepass + 1 end
  returning (to_char(localtimestamp, 'YYMMDD') || gatepass)::varchar(10) $$;

create table cycle (cycleno citext, containerno citext, completed boolean not null default false, scn citext,
  dateout timestamp(3), outmode citext);
create table container (containerno citext, operator citext, size integer, height integer, width integer,
  type citext, datereg timestamp(3));
create table coparnitem (containerno citext, scn citext, height integer not null default 0,
  width integer not null default 0);
create table web_iftmbchdr (scn citext, refno citext, roc_no citext);
create table web_companyprofile (rocno citext, box_operator citext);
create table planlocation (scn citext, refno citext, planloc citext);
create table locationcy (scn citext, containerno citext, location citext, type citext);
create table importitem (scn citext, containerno citext, masterblno citext, customk1no citext, k4_regno citext,
  cycleno citext, outwardno citext);
create table storage (containerno citext, scn citext, cycleno citext, datein timestamp(3), dateout timestamp(3),
  inmode citext, outmode citext);
create table contactivities (cycleno citext, scn citext, containerno citext, date timestamp(3), contstatus citext,
  size citext, operator citext, shipagent citext, cylocation citext, contagent citext, gatepassno citext);
create table outward (outwardno citext, cycleno citext, containerno citext, operator citext, contagent citext,
  shipagent citext, checkinon timestamp(3), location citext, contstatus citext, contsize citext, scn citext);
create table contcurrentcy (containerno citext, cycleno citext, scn citext, contagent citext, location citext,
  datein timestamp(3));
create table contcurrentcyhis (containerno citext, cycleno citext, scn citext, contagent citext, location citext,
  datein timestamp(3), dateout timestamp(3));
create table master_scn (scn citext, internal_scn citext, vsl_name citext, voy_no citext, vsl_id citext,
  closing_date timestamp(3), open_date timestamp(3), eta timestamp(3), etd timestamp(3));

-- LINQ tables (SolvoRio.SyriTia.Export_BaseClass).
create table iftmbchdr (scn citext, refno citext, sender citext, vesselname citext, voyno citext,
  closing_date timestamp(3), open_date timestamp(3), eta timestamp(3), etd timestamp(3), destport citext,
  discport citext);
create table coprarhdr (scn citext, refno citext, vesselname citext, voyno citext, callsign citext,
  cont_operator citext, destport citext, discport citext, sender citext, trx_type citext, roc_no citext,
  ttlctn integer, confirm_loaded boolean, is_edi boolean, msgdate timestamp(3), closing_date timestamp(3),
  open_date timestamp(3), eta timestamp(3), etd timestamp(3));
create table web_coprarhdr (scn citext, refno citext, vesselname citext, voyno citext, callsign citext,
  cont_operator citext, destport citext, discport citext, agent citext, trx_type citext, status citext,
  remark citext, roc_no citext, submitted_by citext, created_by citext, submitted_date timestamp(3),
  created_date timestamp(3), ttlctn integer, confirm_loaded boolean, closing_date timestamp(3),
  open_date timestamp(3), eta timestamp(3), etd timestamp(3));
create table copraritem (scn citext, refno citext, roc_no citext, containerno citext, id integer,
  gross_weight numeric(18,4), gross_weight_unit citext, loadport citext, destport citext, discport citext,
  seal_no citext, goods_desc citext, consignee citext, consignee_name citext, cont_status citext,
  cont_size citext, cont_type citext, hs_code citext, confirm_loaded boolean, isdg boolean, refer boolean,
  restow boolean, fumigation boolean, customs boolean, stuffing boolean, temperature numeric(9,2));
create table exportitem (scn citext, refno citext, containerno citext, outwardno citext, cycleno citext,
  inwardno citext, isdno citext, contstatus citext, operator citext, conttype citext, contagent citext,
  size integer, height integer, width integer, load_seq integer, tonnage double precision,
  temperature double precision, custom boolean, transhipment boolean, restow boolean, shortout boolean,
  loaded boolean, wicpicked boolean, cancel boolean, edigenerated boolean, tba boolean, fumigation boolean,
  stuffing boolean, isdg boolean, imo citext, unno citext, dgclass citext, planlocation citext,
  physicalright citext, physicalleft citext, cylocation citext, stowage citext, reason citext,
  tbareason citext, edifilename citext, customk2no citext, discport citext);

set search_path = kpcreftable, public;
create table ref_trader_profile (trader_code citext, trader_name citext, roc_no citext, trader_type citext);
create table ref_cont_size (cont_size citext);
create table ref_cont_type (type_code citext, type_desc citext);
create table ref_cont_status (status_code citext, status_desc citext);
insert into ref_cont_size values ('20'), ('40'), ('45');
insert into ref_cont_type values ('GP', 'General Purpose'), ('HC', 'High Cube'), ('RF', 'Reefer'),
  ('OT', 'Open Top'), ('FR', 'Flat Rack'), ('TK', 'Tank');
insert into ref_cont_status values ('FL', 'Full'), ('MT', 'Empty');
