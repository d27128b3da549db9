<?php
// Stand-in (PHP API): タイムランクスケジュール全件
require __DIR__ . "/db.php";
respond('SELECT * FROM m_timerank_schedule ORDER BY ScheduleID');
